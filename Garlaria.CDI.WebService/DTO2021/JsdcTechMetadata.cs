using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    [DataContract]
    public class JsdcTechMetadata : JsdcPartialDocument
    {
        /// <summary>
        /// Timestamp (ISO-8601) di creazione del documento.
        /// </summary>
        [DataMember]
        public string CreatedDateTime { get; set; }

        /// <summary>
        /// Timestamp (ISO-8601) di conservazione.
        /// </summary>
        [DataMember]
        public string PreservationDateTime { get; set; }

        /// <summary>
        /// Stato del documento.
        /// </summary>
        [DataMember]
        public DocumentStatuses DocumentStatus { get; set; }

        /// <summary>
        /// Id del conservatore.
        /// </summary>
        [DataMember]
        public long? PdVId { get; set; }

        public JsdcTechMetadata():base()
        {
            // The status starts as Error, so a result that is never filled never reads as a valid
            // state.
            this.DocumentStatus = DocumentStatuses.Error;
        }
    }
}

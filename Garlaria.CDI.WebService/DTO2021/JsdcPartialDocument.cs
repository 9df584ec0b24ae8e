using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    [DataContract]
    public class JsdcPartialDocument: JsdcOpInfo
    {
        /// <summary>
        /// UUID del documento.
        /// </summary>
        [DataMember]
        public string DocumentUuid { get; set; }

        /// <summary>
        /// ID del documento nel sistema esterno.
        /// </summary>
        [DataMember]
        public string ExternalDocumentId { get; set; }

        /// <summary>
        /// Dimensione Documento.
        /// </summary>
        [DataMember]
        public long DocumentSize { get; set; }

        /// <summary>
        /// Hash costituito da tipo algoritmo e valore.
        /// </summary>
        [DataMember]
        public JsdcHash Hash { get; set; }
    }
}

using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    /// <summary>
    /// Common base for the operation results; it carries the safe, container, user, time and status
    /// of each call.
    /// </summary>
    [DataContract]
    public class JsdcOpInfo
    {
        /// <summary>
        /// Identificativo dell'archivio.
        /// </summary>
        [DataMember]
        public string DigitalSafeUuid { get; set; }

        /// <summary>
        /// ID del container che ha elaborato il documento.
        /// </summary>
        [DataMember]
        public long? ContainerId { get; set; }

        /// <summary>
        /// Nome utente.
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Timestamp dell'operazione.
        /// </summary>
        [DataMember]
        public string OperationDateTime { get; set; }

        /// <summary>
        /// Stato operazione.
        /// </summary>
        [DataMember]
        public JsdcOperationStatuses JsdcOperationStatus { get; set; }
    }
}

using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    /// <summary>
    /// Stato operazione JSDC.
    /// </summary>
    [DataContract(Name = "JsdcOperationStatuses")]
    public enum JsdcOperationStatuses
    {
        /// <summary>
        /// Fallito.
        /// </summary>
        [EnumMember]
        Fail = 0,
        /// <summary>
        /// Successo.
        /// </summary>
        [EnumMember]
        Success,
        /// <summary>
        /// Ritentare l'operazione più tardi.
        /// </summary>
        [EnumMember]
        RetryLater
    }
}

using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    /// <summary>
    /// Values start at 1, so the default 0 is none of these codes.
    /// </summary>
    [DataContract(Name = "PdvStatusCodes")]
    public enum PdvStatusCodes
    {
        /// <summary>
        /// Aperto.
        /// </summary>
        [EnumMember]
        Open = 1,
        /// <summary>
        /// Rifiutato.
        /// </summary>
        [EnumMember]
        Refused,
        /// <summary>
        /// Errore.
        /// </summary>
        [EnumMember]
        Error,
        /// <summary>
        /// Completato versamento.
        /// </summary>
        [EnumMember]
        DepositCompleted,
        /// <summary>
        /// Completata conservazione.
        /// </summary>
        [EnumMember]
        Preserved,
        /// <summary>
        /// Scartato.
        /// </summary>
        [EnumMember]
        Discarded,
    }
}

using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    /// <summary>
    /// Stati del documento.
    /// </summary>
    [DataContract(Name = "DocumentStatuses")]
    public enum DocumentStatuses
    {
        /// <summary>
        /// Indicizzato dal demone.
        /// </summary>
        [EnumMember]
        Indexed = 1,
        /// <summary>
        /// In attesa dell'elaborazione da parte di un container.
        /// </summary>
        [EnumMember]
        WaitingForProcessing,
        /// <summary>
        /// In attesa della composizione di un lotto di versamento o di rifiuto.
        /// </summary>
        [EnumMember]
        WaitingForDeposit,
        /// <summary>
        /// E' completato il processo di versamento.
        /// </summary>
        [EnumMember]
        DepositCompleted,
        /// <summary>
        /// E' completato il processo di conservazione.
        /// </summary>
        [EnumMember]
        Preserved,
        /// <summary>
        /// Rifiutato dal conservatore.
        /// </summary>
        [EnumMember]
        Refused,
        /// <summary>
        /// Non è stato trovato alcun PdV che accetti il documento corrente.
        /// </summary>
        [EnumMember]
        NoPdvFound,
        /// <summary>
        /// Errore.
        /// </summary>
        [EnumMember]
        Error
    }
}

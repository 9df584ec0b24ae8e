/*
 * Deposit error codes numbered 0 to 3, which DepositOpFault casts from an int.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Name = "DepositOpErrors")]
    public enum DepositOpErrors
    {
        [EnumMember]
        InternalServerError = 0,
        [EnumMember]
        InvalidAccessToken,
        [EnumMember]
        ContentError,
        [EnumMember]
        InvalidArgument
    }
}

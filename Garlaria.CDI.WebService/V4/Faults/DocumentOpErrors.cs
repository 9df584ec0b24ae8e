/*
 * Document operation error codes numbered 0 to 3, cast from an int by DocumentOpFault.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Name = "DocumentOpErrors")]
    public enum DocumentOpErrors
    {
        [EnumMember]
        InternalServerError = 0,
        [EnumMember]
        InvalidAccessToken,
        [EnumMember]
        InvalidArgument,
        [EnumMember]
        UuidNotFound
    }
}

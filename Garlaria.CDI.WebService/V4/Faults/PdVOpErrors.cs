/*
 * PdV operation error codes numbered 0 to 3, cast from an int by PdvOpFault.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Name = "PdVOpErrors")]
    public enum PdVOpErrors
    {
        [EnumMember]
        InternalServerError = 0,
        [EnumMember]
        InvalidAccessToken,
        [EnumMember]
        InvalidArgument,
        [EnumMember]
        IdNotFound
    }
}

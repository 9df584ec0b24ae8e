/*
 * ShortUuid operation fault carrying a description and an error code.
 */
using System.Runtime.Serialization;
namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Namespace = "http://garlaria.cdi.webService.faults")]
    public class ShortUuidOpFault : OpFault
    {
        [DataMember]
        public ShortUuidOpErrors Error { get; set; }
        public ShortUuidOpFault(int errorCode, string description) 
            :base(description)
        {
            // A direct cast: 1 gives InvalidAccessToken, and any number other than 0 or 1 keeps
            // its raw value.
            Error = (ShortUuidOpErrors)errorCode;
        }
    }
}

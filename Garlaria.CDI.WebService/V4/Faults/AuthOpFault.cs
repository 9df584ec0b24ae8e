/*
 * Authentication fault carrying a description and an error code.
 */
using System.Runtime.Serialization;
namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Namespace = "http://garlaria.cdi.webService.faults")]
    public class AuthOpFault : OpFault
    {
        [DataMember]
        public AuthErrors Error { get; set; }
        public AuthOpFault(int errorCode, string description) 
            :base(description)
        {
            // The int is cast directly: 1 gives InvalidUserOrPassword, and an unlisted number
            // keeps its raw value.
            Error = (AuthErrors)errorCode;
        }
    }
}

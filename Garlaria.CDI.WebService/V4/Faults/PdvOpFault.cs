/*
 * PdV operation fault with a description and an error code.
 */
using System.Runtime.Serialization;
namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Namespace = "http://garlaria.cdi.webService.faults")]
    public class PdvOpFault : OpFault
    {
        [DataMember]
        public PdVOpErrors Error { get; set; }
        public PdvOpFault(int errorCode, string description) 
            :base(description)
        {
            // A direct cast: 3 gives IdNotFound, and unlisted ints stay unnamed.
            Error = (PdVOpErrors)errorCode;
        }
    }
}

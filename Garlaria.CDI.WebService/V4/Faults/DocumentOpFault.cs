/*
 * Document operation fault with a description and an error code.
 */
using System.Runtime.Serialization;
namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Namespace = "http://garlaria.cdi.webService.faults")]
    public class DocumentOpFault : OpFault
    {
        [DataMember]
        public DocumentOpErrors Error { get; set; }
        public DocumentOpFault(int errorCode, string description) 
            :base(description)
        {
            // A direct cast: 3 gives UuidNotFound, and any other unlisted int passes through
            // unnamed.
            Error = (DocumentOpErrors)errorCode;
        }
    }
}

/*
 * Metadata operation fault with a description and an error code.
 */
using System.Runtime.Serialization;
namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Namespace = "http://garlaria.cdi.webService.faults")]
    public class MetadataOpFault : OpFault
    {
        [DataMember]
        public MetadataOpErrors Error { get; set; }
        public MetadataOpFault(int errorCode, string description) 
            :base(description)
        {
            // A direct cast: 2 gives InvalidArgument, and numbers above 2 or below 0 stay unnamed.
            Error = (MetadataOpErrors)errorCode;
        }
    }
}

/*
 * Base fault contract carrying a text description, which typed faults extend with an error code.
 */
using System.Runtime.Serialization;
namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Namespace = "http://garlaria.cdi.webService.faults")]
    public class OpFault
    {
        [DataMember]
        public string Description { get; set; }
        public OpFault(string description) 
            :base()
        {
            Description = description;
        }
    }
}

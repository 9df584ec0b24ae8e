/*
 * Partial document result extended with the full inbound document payload.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    [DataContract]
    public class JsdcFullDocument: JsdcPartialDocument
    {
        [DataMember]
        public JsdcDocument JsdcDocument { get; set; }
    }
}

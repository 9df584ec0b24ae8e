/*
 * Operation result carrying document metadata as an XML string.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    public class JsdcMetadata: JsdcOpInfo
    {
        [DataMember]
        public string XmlMetadata { get; set; }
    }
}

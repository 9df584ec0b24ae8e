/*
 * Inbound document payload: XML document metadata, XML flow metadata, raw file bytes and file
 * name, each marked required for serialization.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    [DataContract]
    public class JsdcDocument
    {
        [DataMember(IsRequired = true)]
        public string XmlDocumentMetadata { get; set; }

        [DataMember(IsRequired = true)]
        public string XmlFlowMetadata { get; set; }

        [DataMember(IsRequired = true)]
        public byte[] FileImage { get; set; }

        [DataMember(IsRequired = true)]
        public string FileName { get; set; }
    }
}

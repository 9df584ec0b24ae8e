/*
 * Maps a small DocumentFlow record through XmlSerializer. ContainerId and IndexingDate are
 * nullable and dropped from the XML when null, while CustomerCode is a plain int that is always
 * written and reads back as 0 when missing.
 */
namespace Garlaria.SDC.Utility.XML.Data.Index.metadataVer2021
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="DocumentFlow")]
	public class MetadataJSDCFlow
	{
        [System.Xml.Serialization.XmlElementAttribute("DigitalSafeId")]
        public string DigitalSafeId;

        [System.Xml.Serialization.XmlElementAttribute("ContainerId")]
        public int? ContainerId;

        [System.Xml.Serialization.XmlElement(ElementName = "CustomerCode")]
        public int CustomerCode;

        [System.Xml.Serialization.XmlElement(ElementName = "IndexingDate")]
        public DateTime? IndexingDate;

        [System.Xml.Serialization.XmlElementAttribute("DocumentSchema")]
        public string DocumentSchema;
    }

}

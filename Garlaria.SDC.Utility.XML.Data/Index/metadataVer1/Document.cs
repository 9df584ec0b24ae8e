/*
 * Maps one document record rooted at a Documento element to and from XML through XmlSerializer.
 * Public fields become child elements, or the IDDocumento attribute, and the producer and
 * recipient objects nest their own NOME, COGNOME and CODICEFISCALE groups. No field is checked or
 * converted. Dates stay plain strings, while the int and long fields must hold whole numbers or
 * deserialization throws.
 */
namespace Garlaria.SDC.Utility.XML.Data.Index.metadataVer1
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="Documento")]
	public class DocumentXMLver1
	{
		
		/// <summary>
		/// Written as an attribute on the root element rather than as a child, and left out when
		/// null.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IDDocumento")]
		public string IDDocumento;


		[XmlElement(ElementName="OGGETTODOCUMENTO")]
		public string XML_OggettoDocumento;

		[XmlElement(ElementName="DATACHIUSURA")]
		public string XML_DataChiusura;

		[XmlElement(ElementName="SOGGETTOPRODUTTORE")]
		public ProducerSubject XML_SoggettoProduttore;

		[XmlElement(ElementName="DESTINATARIO")]
		public Recipient XML_Destinatario;

		[XmlElement(ElementName="AZI")]
		public string XML_Azi;

		[XmlElement(ElementName="TDOC")]
		public string XML_TDoc;

		/// <summary>
		/// Value-type fields such as this long and the int fields below are always written, as 0
		/// when unset, and stay 0 when the element is absent on reading.
		/// </summary>
		[XmlElement(ElementName="NUMDOCS")]
		public long XML_num_docs;

		[XmlElement(ElementName="UUID")]
		public string XML_UUID;

		[XmlElement(ElementName="DATACRE")]
		public string XML_DataCreazione;

		[XmlElement(ElementName="EXT")]
		public string XML_IDDocext;

		[XmlElement(ElementName="HASH")]
		public string XML_Hash;

		[XmlElement(ElementName="TIPOHASH")]
		public string XML_TipoHash;

		[XmlElement(ElementName="NUMPAGE")]
		public int XML_NumPagine;

		[XmlElement(ElementName="CUSTOMERCODE")]
		public int XML_CustomerCode;

		[XmlElement(ElementName="DIMENSION")]
		public string XML_dimension;

		[XmlElement(ElementName="NUM")]
		public long XML_num_file;

		[XmlElement(ElementName="LOT")]
		public string XML_id_doc_group;

		/// <summary>
		/// Serialized as a DocFields wrapper holding one DocField element per entry, each with
		/// FieldName and FieldValue children; a null list writes no wrapper.
		/// </summary>
		[XmlArray("DocFields")]
		public List<DocField> XML_DocFields;
		
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor, and this empty one provides it.
		/// </summary>
		public DocumentXMLver1()
		{
		}
	}

	public class DocField
	{
		public string FieldName { get; set; }
		public string FieldValue { get; set; }
	}

	/// <summary>
	/// Producer of the document, a person given by name, surname and tax code.
	/// </summary>
	public class ProducerSubject
	{
		[XmlElement(ElementName="NOME")]
		public string XML_Nome;

		[XmlElement(ElementName="COGNOME")]
		public string XML_Cognome;

		[XmlElement(ElementName="CODICEFISCALE")]
		public string XML_CodiceFiscale;
	}

	/// <summary>
	/// Recipient of the document, a person given by name, surname and tax code.
	/// </summary>
	public class Recipient
	{
		[XmlElement(ElementName="NOME")]
		public string XML_Nome;

		[XmlElement(ElementName="COGNOME")]
		public string XML_Cognome;

		[XmlElement(ElementName="CODICEFISCALE")]
		public string XML_CodiceFiscale;
	}
}

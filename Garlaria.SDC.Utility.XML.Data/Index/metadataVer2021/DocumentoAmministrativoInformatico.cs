/*
 * Maps an administrative document record rooted at DocumentoAmministrativoInformatico through
 * XmlSerializer, reusing the element types declared with the aggregation root. It adds
 * ProdottoSoftware, which IdentificativoDelFormato nests. Its members match the
 * DocumentoInformatico root, except that ChiaveDescrittiva is absent and Riservato and
 * TempoDiConservazione are non-nullable.
 */
namespace Garlaria.SDC.Utility.XML.Data.Index.metadataVer2021
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.Xml.Schema;
    
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="DocumentoAmministrativoInformatico")]
	public class MetadataDocumentoAmministrativo
	{
        [XmlElement(ElementName = "IdDoc")]
        public IdDoc IdDoc;

        [XmlElement(ElementName = "ModalitaDiFormazione")]
        public string ModalitaDiFormazione;

        [XmlElement(ElementName = "TipologiaDocumentale")]
        public string TipologiaDocumentale;

        [XmlElement(ElementName = "DatiDiRegistrazione")]
        public DatiDiRegistrazione DatiDiRegistrazione;

        [XmlElement(ElementName = "Soggetti")]
        public List<Soggetti> Soggetti;

        [XmlElement(ElementName = "CampiVariabili")]
        public CampiVariabili CampiVariabili;

        [XmlElement(ElementName = "Allegati")]
        public Allegati Allegati;

        [XmlElement(ElementName = "Classificazione")]
        public Classificazione Classificazione;

        /// <summary>
        /// Non-nullable bool, so Riservato is always written, as false when unset, and a missing
        /// element reads back as false.
        /// </summary>
        [XmlElement(ElementName = "Riservato")]
        public bool Riservato;

        [XmlElement(ElementName = "IdentificativoDelFormato")]
        public IdentificativoDelFormato IdentificativoDelFormato;

        [XmlElement(ElementName = "Verifica")]
        public Verifica Verifica;

        /// <summary>
        /// Each linked aggregation id is a separate IdAgg element at root level, not wrapped in a
        /// container.
        /// </summary>
        [XmlElement(ElementName = "IdAgg")]
        public List<IdAgg> IdAgg;

        [XmlElement(ElementName = "IdIdentificativoDocumentoPrincipale")]
        public IdIdentificativoDocumentoPrincipale IdIdentificativoDocumentoPrincipale;

        [XmlElement(ElementName = "VersioneDelDocumento")]
        public string VersioneDelDocumento;

        [XmlElement(ElementName = "TracciatureModificheDocumento")]
        public TracciatureModificheDocumento TracciatureModificheDocumento;

        /// <summary>
        /// Always written, as 0 when unset, since the field is a plain int.
        /// </summary>
        [XmlElement(ElementName = "TempoDiConservazione")]
        public int TempoDiConservazione;

        [XmlElement(ElementName = "Note")]
        public string Note;

    }

    /// <summary>
    /// Nested under IdentificativoDelFormato, with each null string left out.
    /// </summary>
    public class ProdottoSoftware
    {
        public string NomeProdotto { get; set; }

        public string VersioneProdotto { get; set; }

        public string Produttore { get; set; }
    }


}

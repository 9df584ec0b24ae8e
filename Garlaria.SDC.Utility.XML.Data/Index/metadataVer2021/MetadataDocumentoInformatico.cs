/*
 * Maps a digital document record rooted at DocumentoInformatico through XmlSerializer, using the
 * shared element types of this namespace. It has the same members as the administrative root plus
 * ChiaveDescrittiva. Its nullable Riservato and TempoDiConservazione keep a missing value apart
 * from false or 0.
 */
namespace Garlaria.SDC.Utility.XML.Data.Index.metadataVer2021
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="DocumentoInformatico")]
	public class MetadataDocumentoInformatico
	{
        [XmlElement(ElementName = "IdDoc")]
        public IdDoc IdDoc;

        [XmlElement(ElementName = "ModalitaDiFormazione")]
        public string ModalitaDiFormazione;

        [XmlElement(ElementName = "TipologiaDocumentale")]
        public string TipologiaDocumentale;

        [XmlElement(ElementName = "DatiDiRegistrazione")]
        public DatiDiRegistrazione DatiDiRegistrazione;

        /// <summary>
        /// Optional: when null no ChiaveDescrittiva element is written, and when set its
        /// ParoleChiave entries repeat inside it.
        /// </summary>
        [XmlElement(ElementName = "ChiaveDescrittiva")]
        public ChiaveDescrittiva ChiaveDescrittiva;

        [XmlElement(ElementName = "Soggetti")]
        public List<Soggetti> Soggetti;

        [XmlElement(ElementName = "CampiVariabili")]
        public CampiVariabili CampiVariabili;

        [XmlElement(ElementName = "Allegati")]
        public Allegati Allegati;

        [XmlElement(ElementName = "Classificazione")]
        public Classificazione Classificazione;

        /// <summary>
        /// Nullable, so it is left out when null and reads back as null when absent, rather than
        /// false.
        /// </summary>
        [XmlElement(ElementName = "Riservato")]
        public bool? Riservato;

        [XmlElement(ElementName = "IdentificativoDelFormato")]
        public IdentificativoDelFormato IdentificativoDelFormato;

        [XmlElement(ElementName = "Verifica")]
        public Verifica Verifica;

        [XmlElement(ElementName = "IdAgg")]
        public List<IdAgg> IdAgg;

        [XmlElement(ElementName = "IdIdentificativoDocumentoPrincipale")]
        public IdIdentificativoDocumentoPrincipale IdIdentificativoDocumentoPrincipale;

        [XmlElement(ElementName = "VersioneDelDocumento")]
        public string VersioneDelDocumento;

        [XmlElement(ElementName = "TracciatureModificheDocumento")]
        public TracciatureModificheDocumento TracciatureModificheDocumento;

        /// <summary>
        /// Like Riservato, an absent element reads back as null, not 0, and null is not written.
        /// </summary>
        [XmlElement(ElementName = "TempoDiConservazione")]
        public int? TempoDiConservazione;

        [XmlElement(ElementName = "Note")]
        public string Note;
	}
}

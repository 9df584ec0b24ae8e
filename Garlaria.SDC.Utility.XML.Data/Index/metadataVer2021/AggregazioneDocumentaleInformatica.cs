/*
 * Maps a documentary aggregation record rooted at AggregazioneDocumentaleInformatica to and from
 * XML through XmlSerializer. It also declares element types that the two document roots in this
 * namespace reuse, such as IdDoc, Soggetti, Classificazione and Allegati. A public property with
 * no attribute becomes a child element named after itself. Lists marked with XmlElement are
 * written as repeated sibling elements with no wrapper. Non-nullable value types are always
 * written and keep their default when missing on input, while nullable ones and null references
 * are left out.
 */
namespace Garlaria.SDC.Utility.XML.Data.Index.metadataVer2021
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="AggregazioneDocumentaleInformatica")]
	public class MetadataAggregazioneDocumentale
	{
        [XmlElement(ElementName = "IdAgg")]
        public IdAgg IdAgg;

        [XmlElement(ElementName = "Tipologia")]
        public string Tipologia;

        /// <summary>
        /// Each entry becomes its own Soggetti element directly under the root, and an empty or
        /// null list writes none.
        /// </summary>
        [XmlElement(ElementName = "Soggetti")]
        public List<Soggetti> Soggetti;

        [XmlElement(ElementName = "Assegnazione")]
        public List<Assegnazione> Assegnazione;

        /// <summary>
        /// DateTime is not nullable here, so DataApertura and DataChiusura are always written in
        /// xs:dateTime form, as DateTime.MinValue when never set, and reading text that is not a
        /// valid dateTime throws.
        /// </summary>
        [XmlElement(ElementName = "DataApertura")]
        public DateTime DataApertura;

        [XmlElement(ElementName = "Classificazione")]
        public Classificazione Classificazione;

        /// <summary>
        /// Progressivo and TempoDiConservazione are plain ints, always written, and an absent
        /// element leaves 0 on reading.
        /// </summary>
        [XmlElement(ElementName = "Progressivo")]
        public int Progressivo;

        [XmlElement(ElementName = "ChiaveDescrittiva")]
        public ChiaveDescrittiva ChiaveDescrittiva;

        [XmlElement(ElementName = "DataChiusura")]
        public DateTime DataChiusura;

        [XmlElement(ElementName = "ProcedimentoAmministrativo")]
        public ProcedimentoAmministrativo ProcedimentoAmministrativo;

        /// <summary>
        /// Repeated IndiceDocumenti elements, each wrapping one IdDoc.
        /// </summary>
        [XmlElement(ElementName = "IndiceDocumenti")]
        public List<IndiceDocumenti> IndiceDocumenti;

        [XmlElement(ElementName = "PosizioneFisicaAggregazioneDocumentale")]
        public string PosizioneFisicaAggregazioneDocumentale;

        /// <summary>
        /// Has the same two members as IdAgg.
        /// </summary>
        [XmlElement(ElementName = "IdAggPrincipale")]
        public IdAggPrincipale IdAggPrincipale;

        [XmlElement(ElementName = "TempoDiConservazione")]
        public int TempoDiConservazione;

        [XmlElement(ElementName = "Note")]
        public string Note;

	}

    public class Assegnazione
    {

        public string TipoAssegnazione { get; set; }

        public string Ruolo { get; set; }

        public string TipoSoggetto { get; set; }

        public string Codice { get; set; }

        /// <summary>
        /// Both assignment dates are non-nullable, so each Assegnazione element always carries
        /// them, with DateTime.MinValue when unset.
        /// </summary>
        public DateTime DataInizioAssegnazione { get; set; }

        public DateTime DataFineAssegnazione { get; set; }
    }

    public class Fase
    {

        public string TipoFase { get; set; }

        public DateTime DataInizioFase { get; set; }

        public DateTime DataFineFase { get; set; }
    }

    public class IdAggPrincipale
    {

        public string TipoAggregazione { get; set; }

        public string IdAggregazione { get; set; }
    }

    public class ProcedimentoAmministrativo
    {
        public string MateriaArgomentoStruttura { get; set; }

        public string Procedimento { get; set; }

        public string CatalogoProcedimenti { get; set; }

        /// <summary>
        /// Repeated Fase children sit directly inside ProcedimentoAmministrativo, each with
        /// TipoFase and two dates that are always written.
        /// </summary>
        [XmlElement(ElementName = "Fase")]
        public List<Fase> Fase { get; set; }
    }

    /// <summary>
    /// Gives the XML one CampiVariabili element wrapping repeated CampoVariabile elements, each
    /// with Nome and Valore.
    /// </summary>
    public class CampiVariabili
    {
        [XmlElement(ElementName = "CampoVariabile")]
        public List<CampoVariabile> CampoVariabile { get; set; }
    }

    public class CampoVariabile
    {

        public string Nome { get; set; }

        public string Valore { get; set; }
    }

    public class ChiaveDescrittiva
    {
        public string Oggetto { get; set; }

        /// <summary>
        /// Each string becomes its own ParoleChiave element next to Oggetto.
        /// </summary>
        [XmlElement(ElementName = "ParoleChiave")]
        public List<string> ParoleChiave { get; set; }
    }

    public class Classificazione
    {

        public string IndiceDiClassificazione { get; set; }

        public string Descrizione { get; set; }

        public string PianoDiClassificazione { get; set; }
    }


    public class IdAgg
    {

        public string TipoAggregazione { get; set; }

        public string IdAggregazione { get; set; }
    }

    /// <summary>
    /// IdDoc, IdIdentificativoDocumentoPrincipale and IdDocVersionePrecedente share this shape: a
    /// nested ImprontaCrittograficaDelDocumento plus Segnatura and Identificativo strings, each
    /// left out when null.
    /// </summary>
    public class IdDoc
    {

        public ImprontaCrittograficaDelDocumento ImprontaCrittograficaDelDocumento { get; set; }

        public string Segnatura { get; set; }
        public string Identificativo { get; set; }
    }

    public class IdentificativoDelFormato
    {

        public string Formato { get; set; }

        /// <summary>
        /// ProdottoSoftware is declared beside the administrative document root but is serialized
        /// here as a nested element.
        /// </summary>
        public ProdottoSoftware ProdottoSoftware { get; set; }
    }

    public class IdIdentificativoDocumentoPrincipale
    {
        public ImprontaCrittograficaDelDocumento ImprontaCrittograficaDelDocumento { get; set; }

        public string Segnatura { get; set; }
        public string Identificativo { get; set; }
    }

    /// <summary>
    /// Impronta and Algoritmo are carried as opaque strings, and nothing here computes or checks
    /// Impronta.
    /// </summary>
    public class ImprontaCrittograficaDelDocumento
    {
        public string Impronta { get; set; }

        public string Algoritmo { get; set; }
    }

    public class IndiceDocumenti
    {
        public IdDoc IdDoc { get; set; }
    }

    public class Soggetti
    {

        public string Ruolo { get; set; }

        public string TipoSoggetto { get; set; }

        public string Nominativo { get; set; }

        public string Codice { get; set; }

        public string UOR { get; set; }
    }

    public class TracciatureModificheDocumento
    {

        public string TipoModifica { get; set; }

        public string CodiceFiscaleAutoreDellaModifica { get; set; }

        /// <summary>
        /// Nullable, so DataModifica is left out when null instead of being written as a default
        /// date.
        /// </summary>
        public DateTime? DataModifica { get; set; }

        public IdDocVersionePrecedente IdDocVersionePrecedente { get; set; }
    }

    public class Verifica
    {

        /// <summary>
        /// All four flags are plain bools, so a Verifica element always lists them, false when
        /// unset.
        /// </summary>
        public bool FirmatoDigitalmente { get; set; }

        public bool SigillatoElettronicamente { get; set; }

        public bool MarcaturaTemporale { get; set; }

        public bool ConformitaCopieImmagineSuSupportoInformatico { get; set; }
    }

    public class Allegati
    {

        /// <summary>
        /// Nullable count, left out when null, and not derived from or checked against the size of
        /// IndiceAllegati.
        /// </summary>
        public int? NumeroAllegati { get; set; }

        [XmlElement(ElementName = "IndiceAllegati")]
        public List<IndiceAllegati> IndiceAllegati { get; set; }
    }

    public class AmministrazioneCheEffettuaRegistrazione
    {

        public string CodiceIPAAmministrazione { get; set; }

        public string CodiceIPAAOO { get; set; }
    }

    public class DatiDiRegistrazione
    {
        public string TipologiaDiFlusso { get; set; }

        public string TipoRegistro { get; set; }

        /// <summary>
        /// Left out when null, unlike the non-nullable dates of the aggregation root.
        /// </summary>
        public DateTime? DataRegistrazione { get; set; }

        public string NumeroDocumento { get; set; }

        public string IdRegistro { get; set; }

        public AmministrazioneCheEffettuaRegistrazione AmministrazioneCheEffettuaRegistrazione { get; set; }
    }

    public class IdDocVersionePrecedente
    {
        public ImprontaCrittograficaDelDocumento ImprontaCrittograficaDelDocumento { get; set; }

        public string Segnatura { get; set; }
        public string Identificativo { get; set; }
    }

    public class IndiceAllegati
    {
        public IdDoc IdDoc { get; set; }

        public string Descrizione { get; set; }

        public string Segnatura { get; set; }
    }

}

/*
 * Checks the XmlSerializer form of the index, metadata, flow-header and code types: root and
 * element names, attributes, how lists are written, and whether a value reads back to the same
 * text. Write and Read wrap a serializer for the static type. RoundTrip, used by most tests,
 * writes a value, reads it back, requires a second write to match the first, and returns the
 * parsed root for the name checks that follow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Garlaria.SDC.Utility.XML.Data.Index.metadataVer1;
using Garlaria.SDC.Utility.XML.Data.Index.metadataVer2021;
using Garlaria.SDC.Utility.XML.Data.PdA;
using Xunit;

namespace Garlaria.Tests
{
    public class XmlDataTests
    {
        /// <summary>
        /// The serializer is built for the static type T, so the declared type, not a derived one,
        /// fixes the root element.
        /// </summary>
        private static string Write<T>(T value)
        {
            // A StringWriter reports UTF-16, so the declaration names that encoding; the
            // comparisons only need both writes to agree.
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        private static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// Writes the value, checks that it reads back to the same XML and returns the written root.
        /// </summary>
        private static XElement RoundTrip<T>(T value)
        {
            string xml = Write(value);
            // Text comparison catches members that are lost on read or that come back with a
            // different default.
            Assert.Equal(xml, Write(Read<T>(xml)));
            return XElement.Parse(xml);
        }

        [Fact]
        public void LegacyIndexCarriesProducerRecipientAndFields()
        {
            var root = RoundTrip(new DocumentXMLver1
            {
                IDDocumento = "D-1",
                XML_OggettoDocumento = "Contratto",
                XML_SoggettoProduttore = new ProducerSubject { XML_Nome = "Mario", XML_Cognome = "Rossi", XML_CodiceFiscale = "RSSMRA80A01H501U" },
                XML_Destinatario = new Recipient { XML_Nome = "Anna", XML_Cognome = "Bianchi", XML_CodiceFiscale = "BNCNNA85B41F205X" },
                XML_DocFields = new List<DocField> { new DocField { FieldName = "Anno", FieldValue = "2026" } }
            });

            // The root is named Documento, not after the class; IDDocumento becomes an attribute,
            // while the other fields become upper-case child elements.
            Assert.Equal("Documento", root.Name.LocalName);
            Assert.Equal("D-1", (string)root.Attribute("IDDocumento"));
            Assert.Equal("Contratto", (string)root.Element("OGGETTODOCUMENTO"));
            Assert.Equal("Rossi", (string)root.Element("SOGGETTOPRODUTTORE").Element("COGNOME"));
            Assert.Equal("BNCNNA85B41F205X", (string)root.Element("DESTINATARIO").Element("CODICEFISCALE"));
            // The list is wrapped in a DocFields element with one DocField per item, unlike the
            // unwrapped lists of the 2021 types.
            Assert.Equal("2026", (string)root.Element("DocFields").Element("DocField").Element("FieldValue"));
        }

        [Fact]
        public void Metadata2021WritesListsAsRepeatedElements()
        {
            var informatico = RoundTrip(new MetadataDocumentoInformatico
            {
                IdDoc = new IdDoc { Identificativo = "DOC-1" },
                ChiaveDescrittiva = new ChiaveDescrittiva { Oggetto = "Contratto", ParoleChiave = new List<string> { "contratto", "fornitura" } },
                Soggetti = new List<Soggetti> { new Soggetti { Ruolo = "Autore" }, new Soggetti { Ruolo = "Destinatario" } }
            });
            Assert.Equal("DocumentoInformatico", informatico.Name.LocalName);
            // List members are written as repeated elements directly under their parent, with no
            // wrapper, so two Soggetti items give two Soggetti elements.
            Assert.Equal(2, informatico.Elements("Soggetti").Count());
            // A list of strings follows the same rule, with one ParoleChiave element per keyword.
            Assert.Equal(2, informatico.Element("ChiaveDescrittiva").Elements("ParoleChiave").Count());

            // IdAgg is a list here, but a single element in the aggregation type below.
            var amministrativo = RoundTrip(new MetadataDocumentoAmministrativo
            {
                IdAgg = new List<IdAgg> { new IdAgg { IdAggregazione = "F-1" }, new IdAgg { IdAggregazione = "F-2" } },
                CampiVariabili = new CampiVariabili { CampoVariabile = new List<CampoVariabile> { new CampoVariabile { Nome = "a" }, new CampoVariabile { Nome = "b" } } }
            });
            Assert.Equal("DocumentoAmministrativoInformatico", amministrativo.Name.LocalName);
            Assert.Equal(2, amministrativo.Elements("IdAgg").Count());
            Assert.Equal(2, amministrativo.Element("CampiVariabili").Elements("CampoVariabile").Count());

            var aggregazione = RoundTrip(new MetadataAggregazioneDocumentale
            {
                IdAgg = new IdAgg { IdAggregazione = "F-1" },
                IndiceDocumenti = new List<IndiceDocumenti> { new IndiceDocumenti { IdDoc = new IdDoc { Identificativo = "DOC-1" } }, new IndiceDocumenti { IdDoc = new IdDoc { Identificativo = "DOC-2" } } }
            });
            Assert.Equal("AggregazioneDocumentaleInformatica", aggregazione.Name.LocalName);
            Assert.Equal(2, aggregazione.Elements("IndiceDocumenti").Count());
        }

        [Fact]
        public void AggregationReadsAndWritesEachPhaseAsAFaseElement()
        {
            // The two Fase elements sit directly under ProcedimentoAmministrativo without a
            // wrapper, which is how the list is expected to read.
            const string xml = "<AggregazioneDocumentaleInformatica><ProcedimentoAmministrativo>"
                + "<Procedimento>Gara</Procedimento>"
                + "<Fase><TipoFase>Preparatoria</TipoFase></Fase>"
                + "<Fase><TipoFase>Istruttoria</TipoFase></Fase>"
                + "</ProcedimentoAmministrativo></AggregazioneDocumentaleInformatica>";

            var aggregazione = Read<MetadataAggregazioneDocumentale>(xml);
            // The phases are read in document order.
            Assert.Equal(new[] { "Preparatoria", "Istruttoria" }, aggregazione.ProcedimentoAmministrativo.Fase.Select(f => f.TipoFase));

            var fasi = XElement.Parse(Write(aggregazione)).Element("ProcedimentoAmministrativo").Elements("Fase").ToList();
            Assert.Equal(2, fasi.Count);
            // No written Fase holds a nested Fase, so the list is written at one level instead of
            // as a wrapper around its items.
            Assert.All(fasi, fase => Assert.Null(fase.Element("Fase")));
        }

        [Fact]
        public void FlowHeaderWritesItsElements()
        {
            // IndexingDate has an unspecified kind, which must survive the round trip for the two
            // texts to match.
            var root = RoundTrip(new MetadataJSDCFlow
            {
                DigitalSafeId = "SAFE-1",
                ContainerId = 7,
                CustomerCode = 42,
                IndexingDate = new DateTime(2026, 12, 13, 10, 30, 0),
                DocumentSchema = "DocumentoInformatico"
            });

            Assert.Equal("DocumentFlow", root.Name.LocalName);
            // The elements are checked in this exact order, so reordering the members in the class
            // would fail here.
            Assert.Equal(new[] { "DigitalSafeId", "ContainerId", "CustomerCode", "IndexingDate", "DocumentSchema" }, root.Elements().Select(e => e.Name.LocalName));
            // The integer is written as plain decimal text.
            Assert.Equal("42", (string)root.Element("CustomerCode"));
        }

        [Fact]
        public void UniSincroCodesUseTheirSchemaNames()
        {
            // The member Item7bit is written as the text 7bit, and reading 8bit gives back
            // Item8bit.
            Assert.Equal("7bit", XElement.Parse(Write(FileEncoding.Item7bit)).Value);
            Assert.Equal(FileEncoding.Item8bit, Read<FileEncoding>("<FileEncoding>8bit</FileEncoding>"));
        }
    }
}

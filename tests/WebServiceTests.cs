/*
 * Checks the web-service data types: the file names, hash and signature warning that
 * JsdcDocumentInfo derives, the DataContractSerializer wire form of eleven result types and six
 * faults, the required-member rule of JsdcDocument, the text of SdcRequestInfo and of the
 * timestamp format, and the message formatting of five exception types. Two helpers write any
 * object to UTF-8 XML and read it back. The round-trip test compares the written text before and
 * after a read instead of comparing objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Garlaria.CDI.WebService.DTO2021;
using Garlaria.CDI.WebService.V4.Exceptions;
using Garlaria.CDI.WebService.V4.Faults;
using Xunit;

namespace Garlaria.Tests
{
    public class WebServiceTests
    {
        /// <summary>
        /// The fault test requires the root and the Error and Description elements of each fault to
        /// carry this namespace, and it builds qualified names from it.
        /// </summary>
        private const string FaultNamespace = "http://garlaria.cdi.webService.faults";

        /// <summary>
        /// The serializer is built for the runtime type, so an object declared as object or OpFault
        /// is written as its own contract; the UTF-8 text is what the tests compare.
        /// </summary>
        private static string Write(object value)
        {
            var stream = new MemoryStream();
            new DataContractSerializer(value.GetType()).WriteObject(stream, value);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// The type is passed in because the XML text alone does not choose the contract; a message
        /// that breaks the contract surfaces as SerializationException.
        /// </summary>
        private static object Read(Type type, string xml)
        {
            return new DataContractSerializer(type).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        [Fact]
        public void DocumentInfoNamesItsFilesAfterItsUuidAndHashesTheImage()
        {
            byte[] image = Encoding.ASCII.GetBytes("%PDF-1.7 sample");
            var info = new JsdcDocumentInfo { FileName = "a.pdf", FileExtension = ".pdf", FileImage = image };

            // Each new instance gets its own Uuid, so two fresh instances differ.
            Assert.NotEqual(info.Uuid, new JsdcDocumentInfo().Uuid);
            // The document name is the lower-case Uuid text plus FileExtension as given, with its
            // dot; the metadata name appends ".xml" to that, giving "<uuid>.pdf.xml".
            Assert.Equal(info.Uuid.ToString().ToLower() + ".pdf", info.UuidDocumentFileName);
            Assert.Equal(info.UuidDocumentFileName + ".xml", info.UuidMetadataFileName);
            Assert.Equal("SHA256", info.Hash.Type);
            // The value is upper-case hex as Convert.ToHexString writes it, 64 characters for a
            // 32-byte SHA-256 digest.
            Assert.Equal(Convert.ToHexString(SHA256.HashData(image)), info.Hash.Value);
        }

        [Fact]
        public void DocumentInfoWarnsOnlyWhenTheBytesDoNotMatchTheExtension()
        {
            var pdf = new JsdcDocumentInfo { FileName = "a.pdf", FileImage = Encoding.ASCII.GetBytes("%PDF-1.7") };
            // FileExtension is left unset here, so the warning follows FileName's extension and
            // the image bytes.
            var zip = new JsdcDocumentInfo { FileName = "a.pdf", FileImage = new byte[] { 0x50, 0x4B, 0x03, 0x04, 0x14, 0x00 } };

            Assert.False(pdf.MagicNumberWarning);
            Assert.True(zip.MagicNumberWarning);
        }

        [Fact]
        public void DocumentInfoWithoutImageHasAnEmptyHash()
        {
            // An empty image gives an empty hash value, not the hex of the SHA-256 of zero bytes.
            Assert.Equal("", new JsdcDocumentInfo { FileImage = new byte[0] }.Hash.Value);
        }

        [Fact]
        public void ResultTypesRoundTripOnTheWire()
        {
            var document = new JsdcDocument { XmlDocumentMetadata = "<m/>", XmlFlowMetadata = "<f/>", FileImage = new byte[] { 1, 2 }, FileName = "a.pdf" };
            var results = new object[]
            {
                new DepositResult { DocumentUuid = "u-1", DocumentSize = 2, Hash = new JsdcHash("SHA256", "AB"), JsdcOperationStatus = JsdcOperationStatuses.Success },
                new CheckResult { DocumentUuid = "u-1", IsValid = true, DepositOperationDateTime = "2026-12-13T10:00:00.000Z" },
                new DestroyResult { DocumentUuid = "u-1", ContainerId = 3 },
                new JsdcFullDocument { DocumentUuid = "u-1", JsdcDocument = document },
                new JsdcTechMetadata { DocumentStatus = DocumentStatuses.Preserved, PdVId = 4 },
                new JsdcMetadata { XmlMetadata = "<m/>", UserName = "user" },
                new DocumentCount { Count = 3 },
                new DocumentList { DocumentIdList = new List<string> { "u-1", "u-2" } },
                new DocumentLog { Log = new List<string> { "deposited" } },
                new PdvStatus { Status = PdvStatusCodes.Preserved },
                new AuthToken { AccessToken = "access", RefreshToken = "refresh", ExpireDateTime = "2026-12-13T11:00:00.000Z" }
            };
            foreach (object result in results)
            {
                string xml = Write(result);
                // Matching text after a read shows that each member survives with the same form
                // and order; comparing the objects directly would depend on Equals overrides.
                Assert.Equal(xml, Write(Read(result.GetType(), xml)));
            }
            // A fresh JsdcTechMetadata reports Error until a status is set.
            Assert.Equal(DocumentStatuses.Error, new JsdcTechMetadata().DocumentStatus);
        }

        [Fact]
        public void JsdcDocumentRefusesAMessageWithoutARequiredMember()
        {
            var document = XElement.Parse(Write(new JsdcDocument { XmlDocumentMetadata = "<m/>", XmlFlowMetadata = "<f/>", FileImage = new byte[] { 1 }, FileName = "a.pdf" }));
            // With XmlFlowMetadata removed, the read must throw instead of leaving the member
            // null.
            document.Elements().Single(e => e.Name.LocalName == "XmlFlowMetadata").Remove();

            Assert.Throws<SerializationException>(() => Read(typeof(JsdcDocument), document.ToString()));
        }

        [Fact]
        public void RequestInfoAndTimesAreWrittenAsText()
        {
            // An unset ContainerId is written as the literal "null", while a set one is written as
            // its number.
            Assert.Equal("DocumentUuid=a; DigitalSafeUuid=b; ContainerId=null", new SdcRequestInfo { DocumentUuid = "a", DigitalSafeUuid = "b" }.ToString());
            Assert.Equal("DocumentUuid=a; DigitalSafeUuid=b; ContainerId=5", new SdcRequestInfo { DocumentUuid = "a", DigitalSafeUuid = "b", ContainerId = 5 }.ToString());
            // The format keeps three millisecond digits and a literal Z, so 16:05:09.123 UTC
            // becomes "2026-12-13T16:05:09.123Z".
            Assert.Equal("2026-12-13T16:05:09.123Z", new DateTime(2026, 12, 13, 16, 5, 9, 123, DateTimeKind.Utc).ToString(Constants.ISO8601Format, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void FaultsCarryTheirCodeAndDescriptionInTheFaultNamespace()
        {
            // Each pair joins a fault to the enum member its code should map to; the same code
            // maps to different names in different fault types, for example 2 gives ContentError
            // for deposits but InvalidArgument for metadata.
            var faults = new (OpFault Fault, Enum Error)[]
            {
                (new AuthOpFault(1, "refused"), AuthErrors.InvalidUserOrPassword),
                (new DepositOpFault(2, "refused"), DepositOpErrors.ContentError),
                (new DocumentOpFault(3, "refused"), DocumentOpErrors.UuidNotFound),
                (new MetadataOpFault(2, "refused"), MetadataOpErrors.InvalidArgument),
                (new PdvOpFault(3, "refused"), PdVOpErrors.IdNotFound),
                (new ShortUuidOpFault(1, "refused"), ShortUuidOpErrors.InvalidAccessToken)
            };
            foreach (var (fault, error) in faults)
            {
                var root = XElement.Parse(Write(fault));
                Assert.Equal(FaultNamespace, root.Name.NamespaceName);
                // The Error element holds the enum member's name, not its number.
                Assert.Equal(error.ToString(), (string)root.Element(XName.Get("Error", FaultNamespace)));
                Assert.Equal("refused", (string)root.Element(XName.Get("Description", FaultNamespace)));
            }
        }

        [Fact]
        public void ExceptionsFormatTheirMessageAndKeepTheInnerException()
        {
            var inner = new IOException();
            // Each constructor takes a composite format string, an inner exception and format
            // arguments, so "{0}" with 7 becomes "document 7 refused".
            var exceptions = new Exception[]
            {
                new JcdiArgumentException("document {0} refused", inner, 7),
                new JcdiAuthenticationException("document {0} refused", inner, 7),
                new JcdiContentException("document {0} refused", inner, 7),
                new JcdiInternalErrorException("document {0} refused", inner, 7),
                new JcdiPermissionException("document {0} refused", inner, 7)
            };
            foreach (Exception exception in exceptions)
            {
                Assert.Equal("document 7 refused", exception.Message);
                Assert.Same(inner, exception.InnerException);
            }
        }
    }
}

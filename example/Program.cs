/*
 * Checks a document file against its extension, builds a JsdcDocumentInfo from the file's bytes
 * and a metadata XML file, and prints what that info derives from them. It then writes a
 * DepositResult as indented XML to the console. Control runs straight through Main: argument
 * check, MIME and signature output, metadata parsing, the info's computed properties, then result
 * serialization.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Garlaria.CDI.WebService.DTO2021;
using Garlaria.SDC.Utility.FileExtensions;
using Garlaria.SDC.Utility.XML.Data.Index.metadataVer2021;

namespace Garlaria.CDI.Example
{
    /// <summary>
    /// A caller of the three libraries: checks a document, builds its deposit view from the
    /// DocumentoInformatico metadata and prints the DepositResult the service would answer.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Both paths are required; with fewer than two arguments the usage line goes to
            // standard error and exit code 1 is returned before any file is read.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <document file> <DocumentoInformatico metadata xml>");
                return 1;
            }

            string documentPath = args[0];
            string extension = Path.GetExtension(documentPath);
            // Path.GetExtension keeps the leading dot, such as ".pdf"; the tests show Convert
            // accepts it with or without the dot and in any case, and an unknown extension gives
            // MimeFile.none, whose text is empty.
            Console.WriteLine("MIME type: " + MimeConversion.Convert(extension).GetValueFromDescription<MimeFile>());
            Console.WriteLine("Magic number matches extension: " + documentPath.CheckFileMagicNumber());

            // The raw text is kept in XmlMetadata and also parsed; text that does not match
            // MetadataDocumentoInformatico makes Deserialize throw InvalidOperationException,
            // which ends the program.
            string xmlMetadata = File.ReadAllText(args[1]);
            var info = new JsdcDocumentInfo
            {
                FileName = Path.GetFileName(documentPath),
                FileExtension = extension,
                FileImage = File.ReadAllBytes(documentPath),
                XmlMetadata = xmlMetadata,
                MetaDocInformatico = (MetadataDocumentoInformatico)new XmlSerializer(typeof(MetadataDocumentoInformatico)).Deserialize(new StringReader(xmlMetadata))
            };
            Console.WriteLine("Document file name: " + info.UuidDocumentFileName);
            Console.WriteLine("Metadata file name: " + info.UuidMetadataFileName);
            Console.WriteLine("Hash: " + info.Hash.Type + " " + info.Hash.Value);
            Console.WriteLine("MagicNumberWarning: " + info.MagicNumberWarning);
            Console.WriteLine("IdDoc Identificativo: " + info.MetaDocInformatico.IdDoc.Identificativo);

            // DocumentSize is the byte count of the image read from disk, taken as a long.
            var result = new DepositResult
            {
                DocumentUuid = info.Uuid.ToString(),
                DocumentSize = info.FileImage.LongLength,
                Hash = new JsdcHash(info.Hash.Type, info.Hash.Value),
                OperationDateTime = DateTime.UtcNow.ToString(Constants.ISO8601Format, CultureInfo.InvariantCulture),
                JsdcOperationStatus = JsdcOperationStatuses.Success
            };
            // The XML declaration is left out, so only the element tree is printed; disposing the
            // writer flushes it before the closing newline.
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                new DataContractSerializer(typeof(DepositResult)).WriteObject(writer, result);
            }
            Console.WriteLine();
            return 0;
        }
    }
}

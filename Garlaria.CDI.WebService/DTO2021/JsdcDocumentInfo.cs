/*
 * Holds one document while it is processed: parsed metadata objects, raw bytes, XML strings,
 * arrival data and priority. The constructor assigns a new random UUID, which names the stored
 * document file and its metadata file in lowercase. The SHA-256 hash and the magic-number warning
 * are worked out on first read and then cached. FileImage and FileName must therefore be set
 * before either is read, and later changes to them are not reflected.
 */
using Garlaria.SDC.Utility.FileExtensions;
using System;
using System.Security.Cryptography;
using Garlaria.SDC.Utility.XML.Data.Index.metadataVer2021;

namespace Garlaria.CDI.WebService.DTO2021
{
    public class JsdcDocumentInfo
    {
        private Hash hash;
        private bool? magicNumberWarning;

        public MetadataJSDCFlow MetaJsdcFlow { get; set; }
        public MetadataDocumentoInformatico MetaDocInformatico { get; set; }
        public MetadataDocumentoAmministrativo MetaDocAmministrativo { get; set; }
        public MetadataAggregazioneDocumentale MetaAggrDocumentale { get; set; }

        public string FileName { get; set; }
        public Guid Uuid { get; set; }
        public string UuidDocumentFileName
        {
            get
            {
                // With FileExtension ".pdf" this gives the lowercase UUID followed by ".pdf". No
                // dot is inserted, so FileExtension must carry its own.
                return Uuid.ToString().ToLower() + this.FileExtension;
            }
        }
        public string UuidMetadataFileName
        {
            get
            {
                // Appends ".xml" after the full document name, giving for example
                // "<uuid>.pdf.xml".
                return UuidDocumentFileName + ".xml";
            }
        }
        public string FileExtension { get; set; }
        public byte[] FileImage { get; set; }
        public string XmlMetadata { get; set; }
        public string XmlJsdcFlow { get; set; }

        public string GlobalUniqueId { get; set; }

        public Hash Hash
        {
            get
            {
                // Built once and then reused. A null or empty FileImage gives an empty Value, and
                // that empty value is cached as well.
                if(hash == null)
                {
                    hash = new Hash();
                    hash.Value = GetSHA256(this.FileImage);
                    hash.Type = Constants.HashType;
                }
                return hash;
            }
        }

        public DateTimeOffset ArrivalDateTime { get; set; }
        public string RemoteAddress { get; set; }

        public bool MagicNumberWarning
        {
            get
            {
                // Checked on first read: the warning is set when the bytes don't match the
                // extension of FileName.
                if(!magicNumberWarning.HasValue)
                    magicNumberWarning = !this.FileImage.CheckMagicNumber(this.FileName);

                return magicNumberWarning.Value;
            }
        }

        public short Priority { get; set; }

        public JsdcDocumentInfo()
        {
            this.Uuid = Guid.NewGuid();
        }

        private string GetSHA256(byte[] fileImage)
        {
            string hashString = string.Empty;
            if (fileImage != null && fileImage.Length > 0)
            {
                SHA256Managed crypt = new SHA256Managed();
                byte[] hash = crypt.ComputeHash(fileImage);
                // BitConverter yields "AB-CD-..."; removing the dashes leaves 64 uppercase hex
                // characters for the 32-byte digest.
                hashString = BitConverter.ToString(hash).Replace("-", "").ToUpper();
            }
            return hashString;
        }
    }
}

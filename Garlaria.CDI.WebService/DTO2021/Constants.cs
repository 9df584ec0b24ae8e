/*
 * Shared constants: a UTC timestamp pattern, the hash algorithm name, file name prefixes and three
 * document kind names.
 */
namespace Garlaria.CDI.WebService.DTO2021
{
    public static class Constants
    {
        /// <summary>
        /// The trailing Z is literal, so a value must already be UTC before formatting, or it gets
        /// labelled wrongly.
        /// </summary>
        public const string ISO8601Format = "yyyy-MM-ddTHH:mm:ss.fffZ"; //O format does not comply with ISO8601
        public const string AppName = "JCDI Web Service";
        /// <summary>
        /// JsdcDocumentInfo.Hash stores this name next to its hex digest.
        /// </summary>
        public const string HashType = "SHA256";
        public const short CdiProcessor = 100;

        public const string MetadataPrefixVer2021 = "metadata_";
        public const string JsdcFlowPrefixVer2021 = "jsdcflow_";

        public const string DocumentoInformatico = "DocumentoInformatico";
        public const string DocumentoAmministrativoInformatico = "DocumentoAmministrativoInformatico";
        public const string AggregazioneDocumentaleInformatica = "AggregazioneDocumentaleInformatica";
    }
}

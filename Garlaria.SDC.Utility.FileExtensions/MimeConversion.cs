namespace Garlaria.SDC.Utility.FileExtensions
{
    /// <summary>
    /// Tipi di file supportati da questa libreria relativo
    /// </summary>
    public enum MimeFile
    {
        /// <summary>
        /// <c>MimeFile</c> pdf
        /// </summary>
        [System.ComponentModel.Description("application/pdf")]
        pdf,
        /// <summary>
        /// <c>MimeFile</c> Tiff
        /// </summary>
        [System.ComponentModel.Description("image/tiff")]
        tiff,
        /// <summary>
        /// <c>MimeFile</c> Jpeg
        /// </summary>
        [System.ComponentModel.Description("image/jpeg")]
        jpeg,
        /// <summary>
        /// <c>MimeFile</c> OpenDocument
        /// </summary>
        [System.ComponentModel.Description("application/vnd.oasis.opendocument.text")]
        openDocument,
        /// <summary>
        /// <c>MimeFile</c> XML
        /// </summary>
        [System.ComponentModel.Description("text/xml")]
        xml,
        /// <summary>
        /// <c>MimeFile</c> Nessun MimeType riconosciuto
        /// </summary>
        [System.ComponentModel.Description("")]
        none
    }

    /// <summary>
    /// Classe statica di conversione da un mimeType ad un estensione
    /// </summary>
    public static class MimeConversion
    {
        /// <summary>
        /// Convert the specified estensioneFile.
        /// </summary>
        /// <param name="estensioneFile">Estensione file, es. .pdf</param>
        /// <returns>Restituiscel'enum <c>MimeFile</c> corrispondente</returns>
        public static MimeFile Convert(string estensioneFile)
        {
            switch (estensioneFile.TrimStart('.').ToLower())
            {
                case "pdf":
                    return MimeFile.pdf;
                case "tif":
                case "tiff":
                    return MimeFile.tiff;
                case "jpg":
                case "jpeg":
                    return MimeFile.jpeg;
                case "ods":
                case "odp":
                case "odg":
                case "odb":
                    return MimeFile.openDocument;
                case "xml":
                    return MimeFile.xml;
                case "txt":
                case "docx":
                case "xlsx":
                case "pptx":
                    return MimeFile.none;
                default:
                    return MimeFile.none;
            }
        }
    }
}

namespace Garlaria.SDC.Utility.FileExtensions
{
    /// <summary>
    /// Estensione implementata per gli array di byte
    /// </summary>
    public static class ByteArrayExtensions
    {
        /// <summary>
        /// Verifica la correttezza dei MagicNumber
        /// </summary>
        /// <param name="buffer">Array di byte da esaminare</param>
        /// <param name="fileName">fileName path string per identificare la tipologia del file</param>
        /// <returns>
        /// <see langword="true" /> se il numero magico è riconosciuto e non c'è problemi; <see langword="false" /> altimenti
        /// </returns>
        public static bool CheckMagicNumber(this byte[] buffer,string fileName)
        {
            // The file name is passed through unchanged, so the expected file type comes from the
            // name while only the buffer's bytes are examined.
            return FileStreamExtensions.CheckBinaryMagicNumber(buffer, fileName);
        }
    }
}

using System.IO;

namespace Garlaria.SDC.Utility.FileExtensions
{
    /// <summary>
    /// Classe di estensione a stringa
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Controllo per verificare che la variabile stringa abbia le stesse proprietà espresse da un <c>fileName</c>
        /// </summary>
        /// <param name="fileName">Nome file su disco o path completo di cui si vuole verificare il file</param>
        /// <returns><see langword="true" /> se la corrispondenza tra magic number e estensione è corretta; <see langword="false" /> altrimenti</returns>
        public static bool CheckFileMagicNumber(this string fileName)
        {
            bool result = false;
            // FileMode.Open throws if the file is missing, and nothing here catches it, so such
            // errors reach the caller instead of returning false.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                result = fs.CheckMagicNumber(fileName);
                fs.Close();
                fs.Dispose();
            }
            return result;
        }
    }
}

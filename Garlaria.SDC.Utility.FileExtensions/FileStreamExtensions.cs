/*
 * Checks that a file's leading bytes fit the signature expected for its extension. A static table
 * maps each extension to one or more MagicInfo signatures. The FileStream overload reads a header
 * sized from that table and hands the bytes, through the byte-array extension, to
 * CheckBinaryMagicNumber. That method finds the table key that ends the file name and accepts the
 * bytes when any one of that key's signatures matches. Names whose extension is not in the table
 * always pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Garlaria.SDC.Utility.FileExtensions
{
    /// <summary>
    /// Struttura dati di supporto per definire i dati correlati al magic number
    /// </summary>
    internal class MagicInfo
    {
        /// <summary>
        /// Zero-based position in the header buffer where Bytes must start; together with
        /// Bytes.Count it sets the minimum buffer length this entry can be checked against.
        /// </summary>
        public int Offset;
        /// <summary>
        /// Expected byte sequence, compared one byte at a time from Offset.
        /// </summary>
        public List<byte> Bytes;
    }

    /// <summary>
    /// Estensioni per la classe System.IO.FileStream
    /// </summary>
    public static class FileStreamExtensions
    {
        /// <summary>
        /// Keys are lowercase extensions with a leading dot, and each list holds alternative
        /// signatures, of which one match is enough. The table is also read by CheckMagicNumber to
        /// size the header, so an entry with a larger Offset or a longer Bytes list makes every
        /// check read more of the stream.
        /// </summary>
        private static readonly Dictionary<string, List<MagicInfo>> MagicNumbers = new Dictionary<string, List<MagicInfo>>
        {
            { ".pdf", new List<MagicInfo> { new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x25, 0x50, 0x44, 0x46 } } } },
            { ".xml", new List<MagicInfo> { new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x3C, 0x3F, 0x78, 0x6D, 0x6C, 0x20 } } } },
            { ".zip", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x03, 0x04 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x05, 0x06 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x07, 0x08 } },
                    new MagicInfo { Offset = 30, Bytes = new List<byte> { 0x50, 0x4B, 0x4C, 0x49, 0x54, 0x45 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x53, 0x70, 0x58 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x57, 0x69, 0x6E, 0x5A, 0x69, 0x70 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x03, 0x04, 0x14, 0x00, 0x01, 0x00 } }
                }
            },
            { ".tif", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x49, 0x49, 0x2A, 0x00 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x4D, 0x4D, 0x00, 0x2A } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x4D, 0x4D, 0x00, 0x2B } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x4D, 0x4D, 0x00, 0x2A } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x4D, 0x20, 0x49 } }
                }
            },
            { ".tiff", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x49, 0x49, 0x2A, 0x00 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x4D, 0x4D, 0x00, 0x2A } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x4D, 0x4D, 0x00, 0x2B } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x4D, 0x4D, 0x00, 0x2A } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x4D, 0x20, 0x49 } }
                }
            },
            { ".jpg", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE0 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xDB } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE1 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE8 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE2 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE3 } },
                }
            },
            { ".jpeg", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xDB } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE8 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE0 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE1 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE2 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE3 } }
                }
            },
            { ".bmp", new List<MagicInfo> { new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x42, 0x4D } } } },
            { ".docx", new List<MagicInfo> { new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x03, 0x04 } } } },
            { ".xlsx", new List<MagicInfo> { new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x03, 0x04 } } } },
            { ".pptx", new List<MagicInfo> { new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x03, 0x04 } } } },
            { ".odp", new List<MagicInfo> { new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x50, 0x4B, 0x03, 0x04 } } } },
            { ".gif", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x47,0x49,0x46,0x38,0x37,0x61 } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x47,0x49,0x46,0x38,0x39,0x61 } }
                }
            },
            { ".tar.z", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x1F,0x9D } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x1F, 0xA0 } }
                }
            },
            { ".z", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x1F,0x9D } },
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x1F, 0xA0 } }
                }
            },
            { ".7z", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x37,0x7A,0xBC,0xAF,0x27,0x1C } }
                }
            },
            { ".rpm", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0xED,0xAB,0xEE,0xDB } }
                }
            },
            { ".bin", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x53,0x50,0x30,0x31 } }
                }
            },
            { ".ico", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x00,0x00,0x01,0x00 } }
                }
            },
            { ".3gp", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x66,0x74,0x79,0x70,0x33,0x67 } }
                }
            },
            { ".3g2", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x66,0x74,0x79,0x70,0x33,0x67 } }
                }
            },
            { ".bz2", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x42,0x5A,0x68 } }
                }
            },
            { ".avi", new List<MagicInfo>
                {
                    new MagicInfo { Offset = 0, Bytes = new List<byte> { 0x52, 0x49, 0x46, 0x46 } }
                }
            },
        };

        /// <summary>
        /// Controllo per verificare che il FileStream corrente sia del tipo indicato dall'estensione del file
        /// </summary>
        /// <param name="fs"><see langword="this FileStream"/></param>
        /// <param name="fileName">path or file name sorgente</param>
        /// <returns><c>true</c> se lo stream è riconosciuto corretto, <c>false</c> otherwise</returns>
        public static bool CheckMagicNumber(this FileStream fs, string fileName)
        {
            // Placeholder only, since the result is always replaced by the buffer check below.
            bool result = true;
            // Offset massimo
            using (BinaryReader br = new BinaryReader(fs, new ASCIIEncoding()))
            {
                // Longest signature across all extensions, 8 bytes with the current table, from
                // the eight-byte ".zip" entry.
                int maxLength = MagicNumbers.Values.Max(mn => mn.Max(t => t.Bytes.Count));
                // Largest offset, 30 with the current table. The two maxima come from different
                // entries, so the read is 8 + 30 = 38 bytes, which covers the widest single need
                // of 30 + 6 = 36.
                int maxOffset = MagicNumbers.Values.Max(mn => mn.Max(t => t.Offset));
                // Reads from the stream's current position, not from its start. Near end of file
                // ReadBytes returns fewer bytes, and signatures that no longer fit are skipped
                // later.
                var ba = br.ReadBytes(maxLength + maxOffset);
                // Goes through ByteArrayExtensions.CheckMagicNumber, which only forwards to
                // CheckBinaryMagicNumber with the same buffer and name.
                result = ba.CheckMagicNumber(fileName);
                // The reader was built without leaveOpen, so closing it also closes fs. The
                // caller's FileStream can't be read after this method returns.
                br.Close();
                br.Dispose();
            }
            // Returned after the using block has disposed the reader and the stream.
            return result;
        }

        /// <summary>
        /// Controllo per verificare che il buffer dell'array di byte di riferimento sia corretto nell'estensione che rappresenta
        /// </summary>
        /// <param name="buffer">Array di byte di cui vogliamo verificare la correttezza</param>
        /// <param name="fileName">path or file name sorgente</param>
        /// <returns><c>true</c> se lo stream è riconosciuto corretto, <c>false</c> otherwise</returns>
        public static bool CheckBinaryMagicNumber(byte[] buffer, string fileName)
        {
            // Stays true when no table key matches, so unknown extensions are accepted.
            bool result = true;
            // Both sides are lowercased and compared as a suffix, so a full path or "Scan.PDF"
            // matches ".pdf". A name like "a.tar.z" ends with both ".tar.z" and ".z", but their
            // lists are identical, so the choice doesn't change the outcome. When nothing matches,
            // FirstOrDefault gives the default pair, whose Value is null. A null fileName throws
            // here.
            var magicRules = MagicNumbers.Where(m => fileName.ToLower().EndsWith((m.Key.ToLower()))).FirstOrDefault().Value;

            // A null value means the extension is unknown, and the check is skipped.
            if (magicRules != null)
            {
                // Once the extension is known, the buffer must positively match one signature, so
                // an empty buffer gives false.
                result = false;
                // Entries are tried in table order, and the first full match wins.
                foreach (MagicInfo mg in magicRules)
                {
                    // Skips signatures the buffer is too short to hold. For example, a 20-byte
                    // buffer can't test the offset-30 ".zip" entry, which needs 36 bytes. If every
                    // entry is skipped, the result stays false.
                    if (buffer.Length < (mg.Offset + mg.Bytes.Count)) continue;
                    // Reset for each candidate, so a failure on an earlier signature doesn't carry
                    // over.
                    result = true;
                    // The loop does not stop at the first differing byte; the AND below keeps a
                    // single mismatch decisive.
                    for (int j = 0; j < mg.Bytes.Count; j++)
                    {
                        // Compares against the buffer shifted by Offset, so the offset-30 entry
                        // checks buffer[30] to buffer[35] against its six bytes.
                        result &= buffer[j + mg.Offset] == mg.Bytes[j];
                    }
                    // A match on any alternative is enough, so the remaining signatures aren't
                    // tested.
                    if (result)
                    {
                        break;
                    }
                }
            }
            // True for an unknown extension or a matching signature. False when the extension is
            // known but no signature fits.
            return result;
        }
    }
}

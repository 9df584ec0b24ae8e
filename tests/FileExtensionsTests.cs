/*
 * Exercises the signature checks and the extension-to-MIME mapping of the file-extension
 * utilities, using two fixed eight-byte headers held in static fields. Checks run on in-memory
 * buffers, on a buffer whose signature sits at an offset, and on files written to a fresh
 * temporary directory.
 */
using System.IO;
using Garlaria.SDC.Utility.FileExtensions;
using Xunit;

namespace Garlaria.Tests
{
    public class FileExtensionsTests
    {
        private static readonly byte[] Pdf = { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31, 0x2E, 0x37 };
        private static readonly byte[] Zip = { 0x50, 0x4B, 0x03, 0x04, 0x14, 0x00, 0x00, 0x00 };

        [Fact]
        public void ByteArrayMatchesASignatureOfItsExtension()
        {
            // The extension match ignores case, so "report.PDF" still selects the PDF signatures.
            Assert.True(Pdf.CheckMagicNumber("report.PDF"));
            // A header that does not belong to the .pdf signatures fails, so the check is tied to
            // the extension and does not accept any known signature.
            Assert.False(Zip.CheckMagicNumber("report.pdf"));
            // A baseline JPEG header is accepted under either JPEG extension.
            Assert.True(new byte[] { 0xFF, 0xD8, 0xFF, 0xDB }.CheckMagicNumber("photo.jpeg"));

            // A signature away from the start is compared at its own offset.
            var pklite = new byte[36];
            // The six bytes fill indexes 30 to 35 of the 36-byte buffer and leave zeros in front,
            // so the check has to compare at that offset, not at index 0.
            new byte[] { 0x50, 0x4B, 0x4C, 0x49, 0x54, 0x45 }.CopyTo(pklite, 30);
            Assert.True(FileStreamExtensions.CheckBinaryMagicNumber(pklite, "archive.zip"));
        }

        [Fact]
        public void ExtensionWithoutSignaturesIsAccepted()
        {
            // An extension with no registered signatures passes whatever bytes it holds.
            Assert.True(Zip.CheckMagicNumber("notes.txt"));
        }

        [Fact]
        public void BufferShorterThanEverySignatureIsRefused()
        {
            // Two bytes are too short for any .pdf signature, and the result is false rather than
            // a partial-prefix match or an exception.
            Assert.False(new byte[] { 0x25, 0x50 }.CheckMagicNumber("report.pdf"));
        }

        [Fact]
        public void FileOnDiskIsCheckedByItsHead()
        {
            // A new uniquely named directory keeps these files apart from other runs; the
            // recursive delete removes both files with it.
            string dir = Directory.CreateTempSubdirectory().FullName;
            string good = Path.Combine(dir, "good.pdf"), bad = Path.Combine(dir, "bad.pdf");
            File.WriteAllBytes(good, Pdf);
            File.WriteAllBytes(bad, Zip);

            Assert.True(good.CheckFileMagicNumber());
            Assert.False(bad.CheckFileMagicNumber());
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ExtensionConvertsToMimeType()
        {
            Assert.Equal(MimeFile.pdf, MimeConversion.Convert("PDF"));
            Assert.Equal(MimeFile.pdf, MimeConversion.Convert(".pdf"));
            Assert.Equal(MimeFile.tiff, MimeConversion.Convert("tiff"));
            Assert.Equal("application/pdf", MimeFile.pdf.GetValueFromDescription<MimeFile>());
            // An unknown extension maps to none instead of throwing, and its description is the
            // empty string.
            Assert.Equal(MimeFile.none, MimeConversion.Convert("exe"));
            Assert.Equal("", MimeFile.none.GetValueFromDescription<MimeFile>());
        }
    }
}

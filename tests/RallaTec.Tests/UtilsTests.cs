using System;
using System.IO;
using System.Text;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using Xunit;

namespace RallaTec.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void StringTokenizer_SplitsOnBlanks_KeepsQuotedTextWhole()
        {
            // Runs of blanks count as one separator; the quotes are removed from the token they
            // enclose.
            StringTokenizer t = new StringTokenizer("M4_Message   \"apri file\" 12 resto della riga");
            Assert.Equal("M4_Message", t.comandoGetToken());
            Assert.Equal("apri file", t.comandoGetToken());
            Assert.Equal("12", t.comandoGetToken());
            // getAll returns the rest of the line unsplit, blanks included.
            Assert.Equal("resto della riga", t.getAll());
            // Nothing left gives null.
            Assert.Null(t.comandoGetToken());
        }

        [Fact]
        public void CheckFileHash_GivesTheMd5OfTheFile()
        {
            string path = Path.GetTempFileName();
            try
            {
                // ASCII, so the file holds exactly those three bytes.
                File.WriteAllText(path, "abc", Encoding.ASCII);
                HashInfoArguments args = new HashInfoArguments { file = new FileInfo(path) };
                CalcolaHash.CheckFileHash(args);
                // HashKey is the MD5 as dash-separated uppercase pairs; HashByteKey holds the raw
                // 16 bytes.
                Assert.Equal("90-01-50-98-3C-D2-4F-B0-D6-96-3F-7D-28-E1-7F-72", args.HashKey);
                Assert.Equal("900150983CD24FB0D6963F7D28E17F72", CalcolaHash.ByteArrayToStringFastest(args.HashByteKey));
                // Lowercase hex is accepted when converting back.
                Assert.Equal(args.HashByteKey, CalcolaHash.StringToByteArrayFastest("900150983cd24fb0d6963f7d28e17f72"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TranslationFile_KeepsALineWhoseQuotedKeyHoldsAnEscapedQuote()
        {
            string path = Path.GetTempFileName();
            try
            {
                // One line: a quoted key, a blank, a quoted translation; a backslash before a
                // quote makes it literal instead of ending the string.
                File.WriteAllText(path, "\"Premere \\\"OK\\\"\" \"Premi \\\"OK\\\"\"", Encoding.UTF8);
                TranslateManager tm = TranslateManager.Factory();
                TranslateManager.Init(path, true, tm);
                Assert.Equal("Premi \"OK\"", tm.TraduciMessaggio("Premere \"OK\""));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void StringToByteArray_RejectsAnOddNumberOfDigits()
        {
            // An odd number of hex digits throws a plain Exception.
            Assert.Throws<Exception>(() => CalcolaHash.StringToByteArrayFastest("ABC"));
        }
    }
}

/*
 * Carries a file into CalcolaHash.CheckFileHash and receives its MD5 digest back, both as raw
 * bytes in HashByteKey and as hyphenated hex text in HashKey.
 */
using System.IO;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    public class HashInfoArguments
    {
        public string HashKey { get; set; }
        public byte[] HashByteKey { get; set; }
        public FileInfo file { get; set; }
        private string StringPar { get; set; }

        public HashInfoArguments()
        {
        }
    }
}

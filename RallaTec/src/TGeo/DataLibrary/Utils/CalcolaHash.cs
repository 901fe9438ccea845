/*
 * Provides MD5 digests of files, byte buffers and strings, along with conversions between bytes
 * and hexadecimal text. It also encrypts and decrypts a key=value property map with Rijndael using
 * the key built by K. gE escapes and joins the pairs, gsE turns them into null-terminated UTF-16,
 * and gbE encrypts the result. gD reverses this through gS, which calls gB to decrypt, then trims
 * the trailing nulls and splits the text back into pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    public static class CalcolaHash
    {
        private static byte[] _K = null;
        /// <summary>
        /// Restituisce l'hash Md5 di un file
        /// </summary>
        /// <param name="file">file di cui calcolare l'hash</param>
        /// <returns>string che esprime l'hash Md5</returns>
        public static string CalcolaMD5Hash(string file)
        {
            // BitConverter.ToString yields uppercase hex pairs separated by hyphens, such as
            // "0A-1B-...".
            return BitConverter.ToString(MD5Hash(file));

        }

        public static byte[] MD5Hash(string file)
        {
            MD5 md5Crypto = new MD5CryptoServiceProvider();
            byte[] hashMd5 = null;
            // FileMode.Open throws if the file does not exist. FileShare.Read still lets other
            // readers open the file during hashing.
            using (FileStream streamContenutoFile = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read, 4096))
            {
                hashMd5 = md5Crypto.ComputeHash(streamContenutoFile);
            }
            return hashMd5;
        }

        public static byte[] MD5Hash(byte[] buffer)
        {
            MD5 md5Crypto = new MD5CryptoServiceProvider();
            return md5Crypto.ComputeHash(buffer);
        }

        /// <summary>
        /// Null or empty input returns an empty string rather than a digest.
        /// </summary>
        public static string MD5HashOnString(string buffer)
        {
            if (!string.IsNullOrEmpty(buffer))
            {
                var bBuffer = new byte[buffer.Length * 2];
                // Copies the raw UTF-16 code units in the platform's byte order, two bytes per
                // char, so "ab" hashes 4 bytes.
                Buffer.BlockCopy(buffer.ToCharArray(), 0, bBuffer, 0, bBuffer.Length);
                return BitConverter.ToString(MD5Hash(bBuffer));
            }
            return string.Empty;
        }

        /// <summary>
        /// Takes an object so it can be passed where a single untyped argument is expected.
        /// Anything other than a HashInfoArguments is ignored without error.
        /// </summary>
        public static void CheckFileHash(object param)
        {
            HashInfoArguments context = param as HashInfoArguments;
            if (context != null)
            {
                context.HashByteKey = MD5Hash(context.file.FullName);
                context.HashKey = BitConverter.ToString(context.HashByteKey);            
            }
        }
        /// <summary>
        /// This method converts the input string to a byte-array.  It is written 
        /// for performance, not memory efficiency.  This method requires that 
        /// hexString.Length is even and throws otherwise.
        /// </summary>
        public static byte[] StringToByteArrayFastest(string hexArr)
        {
            // Example: "1A2F" gives 2 bytes. The first byte is (1 << 4) + 10 = 26, which is 0x1A.
            if (hexArr.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            byte[] arr = new byte[hexArr.Length >> 1];

            for (int i = 0; i < arr.Length; ++i)
            {
                arr[i] = (byte)((GetHexVal(hexArr[i << 1]) << 4) + (GetHexVal(hexArr[(i << 1) + 1])));
            }

            return arr;
        }
        /// <summary>
        /// Produces uppercase hex with no separators, which StringToByteArrayFastest can read back,
        /// unlike the hyphenated form from BitConverter.
        /// </summary>
        public static string ByteArrayToStringFastest(byte[] data)
        {
            if (data == null || data.Length == 0)
                return string.Empty;

            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                builder.AppendFormat("{0:X2}", data[i]);
            }
            return builder.ToString();
        }
        /// <summary>
        /// Maps '0'-'9' to 0-9, 'A'-'F' to 10-15 ('A' is 65, minus 55) and 'a'-'f' to 10-15 ('a' is
        /// 97, minus 87). Any other character throws.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = (int)hex;
            if (val >= 48 && val <= 57) return val - 48; // 0 - 9
            if (val >= 65 && val <= 'F') return val - 55; // A - F
            if (val >= 97 && val <= 'f') return val - 87; // a - f
            throw new Exception("Invalid Hex Char " + hex);
        }

        /// <summary>
        /// Returns null for a null or empty map. Keys and values are escaped, so a literal '&amp;'
        /// or '=' inside them does not break the pairs that gD splits apart.
        /// </summary>
        public static byte[] gE(Dictionary<string, string> props)
        {
            if (props == null || props.Count == 0)
                return null;

            StringBuilder builder = new StringBuilder();
            foreach (string key in props.Keys)
            {
                if (builder.Length > 0)
                    builder.Append("&");

                builder.Append(Uri.EscapeDataString(key))
                    .Append("=")
                    .Append(Uri.EscapeDataString(props[key]));
            }

            return gsE(builder.ToString());
        }

        public static byte[] gsE(string s)
        {

            UnicodeEncoding enc = new UnicodeEncoding();
            // The appended '\0' and the zero padding added by gbE both decode as trailing null
            // characters, which gS removes.
            return gbE(enc.GetBytes(s + "\0"));
        }

        /// <summary>
        /// Built once and cached: a 33-byte array is filled deterministically and then cut to its
        /// first 32 bytes, which gives the 256-bit key that KeySize expects.
        /// </summary>
        public static byte[] K
        {
            get
            {
                if (_K == null)
                {
                    byte[] k = new byte[33];

                    for (int i = 0; i < k.Length; i++)
                        k[i] = (byte)i;

                    for (int i = 0; i < 100; i += 4)
                        k[i % k.Length] += 3;

                    for (int i = 0; i < 100; i += 3)
                        k[i % k.Length] += 7;

                    k[32] = 0x00;

                    _K = new byte[k.Length - 1];
                    for (int i = 0; i < _K.Length; i++)
                        _K[i] = k[i];
                }
                return _K;
            }
        }

        /// <summary>
        /// Zero padding rounds the output up to whole 16-byte blocks, so a 10-byte input encrypts
        /// to 16 bytes. This is what lets gB decrypt with no padding.
        /// </summary>
        public static byte[] gbE(byte[] args)
        {
            if (args == null || args.Length == 0)
                return null;

            using (Rijndael rijndael = Rijndael.Create())
            {
                rijndael.Mode = CipherMode.ECB;
                rijndael.Padding = PaddingMode.None;
                rijndael.BlockSize = 128;
                rijndael.KeySize = 256;

                rijndael.Key = K;

                rijndael.Padding = PaddingMode.Zeros;
                using (var ms = new MemoryStream(args.Length))
                {
                    using (var cr = new CryptoStream(ms, rijndael.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cr.Write(args, 0, args.Length);
                        cr.FlushFinalBlock();
                        return ms.ToArray();
                    }
                }
            }
        }

        public static Dictionary<string, string> gD(byte[] args)
        {
            if (args == null || args.Length == 0)
                return null;

            var decodedProps = new Dictionary<string, string>();

            var decodedPropsStr = gS(args);
            // Pairs that do not split into exactly two parts are skipped, and a repeated key keeps
            // its last value.
            foreach (var prop in decodedPropsStr.Split(new[] { '&' }))
            {
                var pProp = prop.Trim();
                if (!string.IsNullOrEmpty(pProp))
                {
                    var parProp = pProp.Split(new[] { '=' });
                    if ((parProp != null) && (parProp.Length == 2))
                    {
                        parProp[0] = parProp[0].Trim();
                        parProp[1] = parProp[1].Trim();
                        var key = Uri.UnescapeDataString(parProp[0]);
                        var value = Uri.UnescapeDataString(parProp[1]);
                        decodedProps[key] = value;
                    }
                }
            }

            return decodedProps;
        }

        public static string gS(byte[] args)
        {
            var barray = gB(args);
            if (barray == null)
                return string.Empty;
            var utf = new UnicodeEncoding();
            return utf.GetString(barray).TrimEnd('\0');
        }

        /// <summary>
        /// With PaddingMode.None, the input must be a whole number of 16-byte blocks, as gbE
        /// produces. The result is the same length as the input, so zero padding stays in it.
        /// </summary>
        public static byte[] gB(byte[] args)
        {
            if (args == null || args.Length == 0)
                return null;

            using (Rijndael rijndael = Rijndael.Create())
            {
                rijndael.Mode = CipherMode.ECB;
                rijndael.Padding = PaddingMode.None;
                rijndael.BlockSize = 128;
                rijndael.KeySize = 256;
                rijndael.Key = K;

                var bfin = new byte[args.Length];
                using (MemoryStream ms = new MemoryStream(args))
                {
                    using (CryptoStream cr = new CryptoStream(ms, rijndael.CreateDecryptor(), CryptoStreamMode.Read))
                    {
                        cr.Read(bfin, 0, args.Length);
                        return bfin;
                    }
                }
            }
        }

      
    }
}

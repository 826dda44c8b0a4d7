using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EvsaVik.Client4.Common
{
    /// <summary>
    /// DES with a fixed key, for the password stored in the config file; the text is Base64.
    /// </summary>
    public class SecurityTools
    {
        /// <summary>
        /// DES needs an 8-byte key and an 8-byte IV. Changing either makes every stored password
        /// undecryptable.
        /// </summary>
        private static readonly byte[] DesKey = Encoding.ASCII.GetBytes("Ev4$kCl1");
        private static readonly byte[] DesIV = Encoding.ASCII.GetBytes("v1K#c4Ln");

        public static string DesEncrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform encryptor = des.CreateEncryptor(DesKey, DesIV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                // The cipher text is padded to whole 8-byte blocks. A 5-byte password gives 8
                // bytes (12 Base64 chars); an 8-byte one gives 16 bytes (24 chars).
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DesDecrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(DesKey, DesIV))
            {
                // Non-Base64 text throws FormatException; text not made by DesEncrypt usually
                // throws CryptographicException on the padding.
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}

using System;
using System.Security.Cryptography;
using System.Text;

namespace IntellectGrabber.Common
{
    /// <summary>
    /// Deterministic encryption of stored text: the same text always gives the same cipher text,
    /// so queries can compare encrypted values. The IV is an HMAC of the text, which DecryptTextNew
    /// checks, so text this class did not make is refused.
    /// </summary>
    public static class Cryptography
    {
        private static readonly byte[] _key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("IntellectGrabber.Key"));
        private static readonly byte[] _macKey = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("IntellectGrabber.Mac"));

        public static string EncryptTextNew(string text)
        {
            byte[] plain = Encoding.UTF8.GetBytes(text);
            byte[] iv = new byte[16];
            Array.Copy(new HMACSHA256(_macKey).ComputeHash(plain), iv, 16);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform enc = aes.CreateEncryptor(_key, iv))
            {
                byte[] cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
                byte[] result = new byte[16 + cipher.Length];
                iv.CopyTo(result, 0);
                cipher.CopyTo(result, 16);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// Throws a FormatException or CryptographicException on text EncryptTextNew did not make.
        /// </summary>
        public static string DecryptTextNew(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            if (data.Length < 32)
                throw new CryptographicException("The text is not encrypted.");
            byte[] iv = new byte[16];
            Array.Copy(data, iv, 16);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform dec = aes.CreateDecryptor(_key, iv))
            {
                byte[] plain = dec.TransformFinalBlock(data, 16, data.Length - 16);
                byte[] mac = new HMACSHA256(_macKey).ComputeHash(plain);
                for (int i = 0; i < 16; i++)
                    if (mac[i] != iv[i])
                        throw new CryptographicException("The text is not encrypted.");
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}

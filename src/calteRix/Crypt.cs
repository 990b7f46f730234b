// The project's own secureblackPOPIMAP.Crypt: decrypts licence keys (AES, the first 16 bytes of the base64 data are the IV).
using System;
using System.Security.Cryptography;
using System.Text;

namespace secureblackPOPIMAP
{
    public static class Crypt
    {
        /// <summary>
        /// The UTF-8 bytes of this text are the AES key, so it must encode to 16, 24 or 32 bytes or
        /// CreateDecryptor throws.
        /// </summary>
        private static readonly byte[] key = Encoding.UTF8.GetBytes("secureblackPOPIMAP#calteRix#2026");

        public static string DecryptString(string cipherText)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            // Aes.Create defaults to CBC with PKCS7 padding, so TransformFinalBlock strips the
            // padding and throws when it is invalid.
            using (Aes aes = Aes.Create())
            {
                byte[] iv = new byte[16];
                // Input shorter than 16 bytes makes this copy throw.
                Array.Copy(data, iv, 16);
                using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
                {
                    // For example, 48 bytes give a 16-byte IV and 32 ciphertext bytes read from
                    // offset 16.
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
                }
            }
        }
    }
}

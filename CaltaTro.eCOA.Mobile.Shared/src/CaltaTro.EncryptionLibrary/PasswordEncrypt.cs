using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CaltaTro.EncryptionLibrary
{
    /// <summary>
    /// Encrypts short secrets (PINs, the sync token) under a key string, such as the id of the
    /// diary taker or device: AES-256-CBC with the SHA-256 of the key string as key and a random
    /// IV, the result being base64 of IV and cipher text. Only the same key string decrypts it.
    /// </summary>
    public class PasswordEncrypt
    {
        private readonly byte[] key;

        public PasswordEncrypt(string key)
        {
            this.key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
        }

        public string Encrypt(string plainText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                var cipherText = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), aes.IV);
                var result = new byte[aes.IV.Length + cipherText.Length];
                aes.IV.CopyTo(result, 0);
                cipherText.CopyTo(result, aes.IV.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// Text that was not encrypted under this key throws a CryptographicException or, when it
        /// is not base64 at all, a FormatException.
        /// </summary>
        public string Decrypt(string encryptedText)
        {
            var data = Convert.FromBase64String(encryptedText);
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                var plainText = aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16));
                return Encoding.UTF8.GetString(plainText);
            }
        }
    }
}

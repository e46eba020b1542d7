// Stand-in for the maker's cryptography library (BFDX.Cryptography), which is not in this repo:
// AES in CBC mode with PKCS7 padding on .NET's own AES.
using System.Security.Cryptography;

namespace BFDX.Cryptography
{
    public sealed class AESsvr
    {
        public byte[] IV { get; set; }

        public byte[] Key { get; set; }

        public byte[] Encrypt(byte[] data)
        {
            using (Aes aes = Create())
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }

        /// <summary>
        /// Null when the data does not decrypt with this key.
        /// </summary>
        public byte[] Decrypt(byte[] data)
        {
            try
            {
                using (Aes aes = Create())
                using (ICryptoTransform transform = aes.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private Aes Create()
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Key;
            aes.IV = IV;
            return aes;
        }
    }
}

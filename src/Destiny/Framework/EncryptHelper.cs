/*
 * Decrypts a whole buffer with AES in CBC mode using the given key and IV. DecryptCbc removes
 * PKCS7 padding by default and throws CryptographicException when the padding is bad.
 */
using System.Security.Cryptography;

namespace Destiny.Framework
{
    public static class EncryptHelper
    {
        public static byte[] AESDecrypt(byte[] data, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                return aes.DecryptCbc(data, iv);
            }
        }
    }
}

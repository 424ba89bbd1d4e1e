/*
 * Turns the stored password into Base64 text and back: MyEncrypt passes the UTF-8 bytes through an
 * AES encryptor, and MyDecrypt reverses both steps with a decryptor built from the same fixed key
 * and IV.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Aurora_Manager_TL
{
    // Encodes the password kept in the registry (section "Password"): AES, shown as Base64.
    static class Crypto
    {
        /// <summary>
        /// The key is 32 bytes and the IV 16, which selects AES-256; changing either leaves stored
        /// passwords undecryptable.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Aurora_Manager_TL.Password.Key.1");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Aurora_Manager16");

        public static string MyEncrypt(string text)
        {
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), true));
        }

        // A first start has nothing stored: "" decrypts to "".
        public static string MyDecrypt(string text)
        {
            if (text == "")
                return "";
            return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(text), false));
        }

        /// <summary>
        /// Default CBC with PKCS7 padding pads output to whole 16-byte blocks: a 5-byte password
        /// gives 16 bytes, which is 24 Base64 characters.
        /// </summary>
        private static byte[] Transform(byte[] data, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = encrypt ? aes.CreateEncryptor(Key, IV) : aes.CreateDecryptor(Key, IV))
                return t.TransformFinalBlock(data, 0, data.Length);
        }
    }
}

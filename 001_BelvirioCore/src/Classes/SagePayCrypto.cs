using System;
using System.Security.Cryptography;
using System.Text;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// SagePay's form encryption: AES-128 in CBC mode with the password as both key and IV,
    /// PKCS#5 padding, the result hex-encoded after a leading '@'. A password longer than 16 bytes
    /// gives its first 16 (the URL strings' key is longer).
    /// </summary>
    public static class SagePayCrypto
    {
        public static string EncryptAndEncode(string input, string password)
        {
            using (var aes = CreateAes(password))
            using (var encryptor = aes.CreateEncryptor())
            {
                var plainBytes = Encoding.UTF8.GetBytes(input);
                var cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                var sb = new StringBuilder("@", 1 + cipherBytes.Length * 2);
                foreach (var b in cipherBytes)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        public static string DecodeAndDecrypt(string input, string password)
        {
            var hex = input.StartsWith("@") ? input.Substring(1) : input;
            var cipherBytes = new byte[hex.Length / 2];
            for (var i = 0; i < cipherBytes.Length; i++)
            {
                cipherBytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            using (var aes = CreateAes(password))
            using (var decryptor = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
            }
        }

        private static Aes CreateAes(string password)
        {
            var keyBytes = Encoding.UTF8.GetBytes(password);
            if (keyBytes.Length > 16)
            {
                Array.Resize(ref keyBytes, 16);
            }
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = keyBytes;
            aes.IV = keyBytes;
            return aes;
        }
    }
}

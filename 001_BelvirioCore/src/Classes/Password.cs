using System;
using System.Security.Cryptography;
using System.Text;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// A password with its salt. The stored form is the salted hash; the salt is stored beside it
    /// as a number.
    /// </summary>
    public class Password
    {
        private const string PasswordChars = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        private readonly string _password;
        private readonly int _salt;

        public Password(string password, int salt)
        {
            _password = password;
            _salt = salt;
        }

        public static int CreateRandomSalt()
        {
            var saltBytes = new byte[4];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(saltBytes);
            }
            return BitConverter.ToInt32(saltBytes, 0);
        }

        public static string CreateRandomPassword(int passwordLength)
        {
            var randomBytes = new byte[passwordLength];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }
            var chars = new char[passwordLength];
            for (var i = 0; i < passwordLength; i++)
            {
                chars[i] = PasswordChars[randomBytes[i] % PasswordChars.Length];
            }
            return new string(chars);
        }

        /// <summary>
        /// SHA-256 of the password followed by the salt, base64-encoded: the same password and
        /// salt always give the same text.
        /// </summary>
        public string ComputeSaltedHash()
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(_password + _salt)));
            }
        }
    }
}

// Stands in for RSAEncryptionLib (RSAEncryption), the raw RSA library that the site-key licence check
// uses: loads a public key from its XML form and undoes a private-key encryption with it, as the bare
// arithmetic m = c^e mod n. It carries no key of its own.
using System;
using System.Linq;
using System.Numerics;
using System.Xml.Linq;

namespace RSAEncryptionLib
{
    public class RSAEncryption
    {
        private BigInteger _modulus;
        private BigInteger _exponent;

        /// <summary>
        /// Reads the Modulus and Exponent of an &lt;RSAKeyValue&gt; document (base64, big-endian).
        /// </summary>
        public void LoadPublicFromXmlString(string publicKeyXml)
        {
            var key = XElement.Parse(publicKeyXml);
            _modulus = FromBigEndian(Convert.FromBase64String((string)key.Element("Modulus")));
            _exponent = FromBigEndian(Convert.FromBase64String((string)key.Element("Exponent")));
        }

        /// <summary>
        /// Raises the big-endian number in <paramref name="encryptedData"/> to the public exponent modulo
        /// the modulus and returns the result big-endian, without leading zero bytes.
        /// </summary>
        public byte[] PublicDecryption(byte[] encryptedData)
        {
            return ToBigEndian(BigInteger.ModPow(FromBigEndian(encryptedData), _exponent, _modulus));
        }

        private static BigInteger FromBigEndian(byte[] bytes)
        {
            // BigInteger reads little-endian two's complement; a trailing zero keeps the value positive.
            return new BigInteger(bytes.Reverse().Concat(new byte[] { 0 }).ToArray());
        }

        private static byte[] ToBigEndian(BigInteger value)
        {
            return value.ToByteArray().Reverse().SkipWhile(b => b == 0).ToArray();
        }
    }
}

/*
 * Reversibly scrambles configuration text. Encrypt XORs the UTF-8 bytes with the bytes of KEY and
 * returns Base64; Decrypt undoes both steps, so Decrypt(Encrypt(x)) gives x back. Null or empty
 * input gives an empty string in both directions, and text that is not valid Base64 decrypts to an
 * empty string.
 */
using System;
using System.Text;

namespace NormeVan
{
    /// <summary>
    /// Versleutelt het wachtwoord dat in de lokale configuratie wordt bewaard, zodat het er niet leesbaar in staat
    /// </summary>
    public static class Scrambler
    {
        private const string KEY = "NormeVan.BoxOffice";

        public static string Encrypt(string pValue)
        {
            if (String.IsNullOrEmpty(pValue))
            {
                return String.Empty;
            }
            return Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(pValue)));
        }

        public static string Decrypt(string pValue)
        {
            if (String.IsNullOrEmpty(pValue))
            {
                return String.Empty;
            }
            try
            {
                return Encoding.UTF8.GetString(Xor(Convert.FromBase64String(pValue)));
            }
            catch (FormatException)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// The key bytes repeat cyclically; the array is changed in place and returned.
        /// </summary>
        private static byte[] Xor(byte[] pBytes)
        {
            byte[] lKey = Encoding.UTF8.GetBytes(KEY);
            for (int i = 0; i < pBytes.Length; i++)
            {
                pBytes[i] ^= lKey[i % lKey.Length];
            }
            return pBytes;
        }
    }
}

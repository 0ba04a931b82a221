using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string Left(string text, int length)
        {
            return text.Substring(0, Math.Min(length, text.Length));
        }

        public static string Right(string text, int length)
        {
            return text.Substring(Math.Max(0, text.Length - length));
        }

        /// <summary>
        /// The text between the first start mark and the end mark after it; empty when either is missing.
        /// </summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = CreateRSA(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = CreateRSA(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        /// <summary>
        /// An XML key when one is given, else the program's own key pair, kept in a named key container.
        /// </summary>
        private static RSACryptoServiceProvider CreateRSA(string key)
        {
            if (key != "")
            {
                var rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(key);
                return rsa;
            }
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "Obsalin" });
        }
    }
}

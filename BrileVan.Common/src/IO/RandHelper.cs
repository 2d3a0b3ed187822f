using System;
using System.Text;

namespace BrileVan.Common.IO
{
    public static class RandHelper
    {
        private static readonly Random rand = new Random();
        private const string digits = "0123456789";
        private const string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// length random characters: digits only, or digits and letters.
        /// </summary>
        public static string _RandIntChar(int length, bool onlyInt)
        {
            string chars = onlyInt ? digits : digits + letters;
            StringBuilder sb = new StringBuilder(length);
            lock (rand)
            {
                for (int i = 0; i < length; i++)
                    sb.Append(chars[rand.Next(chars.Length)]);
            }
            return sb.ToString();
        }
    }
}

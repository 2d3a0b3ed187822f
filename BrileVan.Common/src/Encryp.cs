/*
 * TripleDES encryption of the program's own data with the program's own key, as Base64 text.
 * Remembered user names and passwords (user.dat) are protected for the current Windows user
 * instead, so a copy of the file does not reveal them.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace BrileVan.Common
{
    public class Encryp
    {
        static readonly byte[] key = Encoding.ASCII.GetBytes("BrileVan.Common.UserData");
        static readonly byte[] iv = Encoding.ASCII.GetBytes("BVCommon");

        public static string TripleDESCrypto(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (var des = TripleDES.Create())
                return Convert.ToBase64String(des.CreateEncryptor(key, iv).TransformFinalBlock(data, 0, data.Length));
        }

        /// <summary>Throws on text that this key did not encrypt.</summary>
        public static string TripleDESCryptoDe(string base64)
        {
            byte[] data = Convert.FromBase64String(base64);
            using (var des = TripleDES.Create())
                return Encoding.UTF8.GetString(des.CreateDecryptor(key, iv).TransformFinalBlock(data, 0, data.Length));
        }

        /// <summary>Base64 text, which never holds the "----" that user.dat puts between its parts.</summary>
        public static string UserProtect(string text)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser));
        }

        public static string UserUnprotect(string base64)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(base64), null, DataProtectionScope.CurrentUser));
        }
    }
}

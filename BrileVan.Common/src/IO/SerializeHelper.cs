using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BrileVan.Common.IO
{
    /// <summary>
    /// Binary serialisation of an object to Base64 text and back.
    /// </summary>
    public static class SerializeHelper
    {
        public static string _GetSeriString_Base64(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static object _FillBySeri_Base64(string base64)
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64)))
                return new BinaryFormatter().Deserialize(ms);
        }
    }
}

/*
 * BrileVan.Log: exception log, HTTP log folders and the helpers that write them. Strings the
 * program keeps hidden are not decoded here: the two decoding calls hand their text back as it
 * is, still encoded.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace BrileVan.Log
{
    public static class HttpLog
    {
        public static string HttpDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Http");
        public static string ImageDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Image");
    }

    public static class ExceptionLog
    {
        public static string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Exception.log");

        private static readonly object locker = new object();

        public static void _LogException(Exception ex)
        {
            try
            {
                lock (locker)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, ex, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch (IOException)
            {
            }
        }
    }

    public static class LogFunc
    {
        /// <summary>
        /// Replaces the characters a file name may not hold with "_".
        /// </summary>
        public static string _FilterFileName(string fileName)
        {
            return Regex.Replace(fileName, @"[\\/:*?""<>|\r\n\t]", "_");
        }

        public static void _SaveHtml(string path, string text, Encoding encoding)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllText(path, text, encoding);
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC.
        /// </summary>
        public static long _GetStampMs()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        /// <summary>
        /// A forum post body (UBB) describing the exception: its type and message, then the stack.
        /// </summary>
        public static string _GenerateUbbBody(Exception ex)
        {
            return string.Format("[b]{0}[/b]: {1}\r\n[code]{2}[/code]", ex.GetType().FullName, ex.Message, ex.StackTrace);
        }

        public static string DESCryptoDe(string text)
        {
            return text;
        }

        public static string DecryptDES(string text, string key)
        {
            return text;
        }
    }
}

namespace BrileVan.Log.Config
{
    public static class Environment
    {
        public static string winVer;
    }
}

/*
 * The forum server that users, posts, replies and the settings page talk to: its base path (with
 * a trailing slash) and the encoding its pages and forms use.
 */
using System.Text;

namespace BrileVan.Common
{
    public class Server
    {
        private string basePath;

        public Server(string basePath, Encoding encode)
        {
            this.basePath = basePath;
            this.Encode = encode;
        }

        public Encoding Encode { get; set; }

        public string BasePath()
        {
            return basePath;
        }

        public override string ToString()
        {
            return basePath;
        }
    }

    public enum ErrorType
    {
        Success,
        ServerBack,
        Exception
    }

    public delegate void GetUserInfoHandle(string html);
}

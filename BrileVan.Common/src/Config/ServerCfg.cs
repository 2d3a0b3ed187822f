/*
 * Fetches a version-specific XML settings page from the server and loads it into the inherited XML
 * document, so that later XPath reads in subclasses see the server's values.
 */
using System;
using System.Net;
using System.Text;
using CsharpHttpHelper.Enum;
using BrileVan.Common.Http;
using BrileVan.Common.IO;

namespace BrileVan.Common.Config
{
    /// <summary>
    /// 服务器相关配置基类
    /// </summary>
    public abstract class ServerCfg : XmlConfig
    {
        protected string assemblyName;
        protected Version version;

        public ServerCfg(Server server, Version version, string assemblyName) : base(assemblyName)
        {
            this.Server = server;
            this.version = version;
            this.assemblyName = assemblyName;
        }

        /// <summary>
        /// HTTP服务器对象
        /// </summary>
        public Server Server { get; set; }

        public virtual void LoadServerCfg(string m)
        {
            // For BasePath "B/", assemblyName "Tool", version 1.2.3 and m "x", the uri is
            // "B/versions/Tool_version1.2.php?build=3&fh=x".
            string uri = string.Format("{0}versions/{1}_version{2}.{3}.php?build={4}&fh={5}", this.Server.BasePath(), assemblyName, version.Major, version.Minor, version.Build, m);
            var result = HttpBaseHelper.GET(uri, null, "http://www.referer.example", Encoding.UTF8, 30000, null, false, false, true, ResultType.String);
            if (result.Exception != null)
            {
                // A 404 rethrows the request's own exception; any other failure throws a generic
                // message decrypted from a resource.
                if (result.StatusCode == HttpStatusCode.NotFound)
                    throw result.Exception;
                throw new Exception(Encryp.TripleDESCryptoDe(Properties.Resources.unConnect));
            }

            this.LoadXml(result.Html);
        }
    }
}

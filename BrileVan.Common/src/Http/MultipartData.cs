/*
 * Builds a multipart/form-data body as text: each AddData appends a part that starts with the
 * boundary line, and ToString adds the closing boundary. ReplaceFlag swaps text in parts already
 * added. The body and Boundary must be sent together, as POSTMultipart does.
 */
using System;
using BrileVan.Common.IO;
using System.Text;

namespace BrileVan.Common.Http
{
    public class MultipartData
    {
        private StringBuilder postData;

        private string boundary;

        /// <summary>
        /// Initializes a new instance of the MultipartData class.
        /// </summary>
        public MultipartData()
        {
            // The boundary is eight dashes followed by eight lowercased characters from
            // RandHelper._RandIntChar.
            this.boundary = String.Format("--------{0}", RandHelper._RandIntChar(8, false).ToLower());
            this.postData = new StringBuilder();
        }

        public string Boundary
        {
            get
            {
                return this.boundary;
            }
        }

        public void AddData(string name, string value)
        {
            this.postData.Append(this.boundary);
            this.postData.Append(Environment.NewLine);
            this.postData.AppendFormat("Content-Disposition: form-data; name=\"{0}\"{1}{1}", name, Environment.NewLine);
            this.postData.Append(value);
            this.postData.Append(Environment.NewLine);
        }

        public void ReplaceFlag(string flag, string value)
        {
            // Replaces every occurrence of flag in all parts added so far; parts added later are
            // not affected.
            this.postData.Replace(flag, value);
        }

        public override string ToString()
        {
            // The closing line is the boundary followed by "--" and a newline.
            return String.Format("{0}{1}--{2}", this.postData.ToString(), this.boundary, Environment.NewLine);
        }
    }
}

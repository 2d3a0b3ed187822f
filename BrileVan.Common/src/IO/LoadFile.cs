using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BrileVan.Common.IO
{
    public static class LoadFile
    {
        public static string LoadFileBody(string path, Encoding encoding)
        {
            return File.ReadAllText(path, encoding);
        }

        /// <summary>
        /// Asks for a file with the given extension to open; empty when cancelled.
        /// </summary>
        public static string SelectFile(string ext)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = string.Format("*.{0}|*.{0}", ext);
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }
    }

    public static class Save2File
    {
        /// <summary>
        /// Asks for a file with the given extension to save to; empty when cancelled.
        /// </summary>
        public static string SelectFile(string ext, string fileName)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = string.Format("*.{0}|*.{0}", ext);
                dlg.FileName = fileName;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }
    }
}

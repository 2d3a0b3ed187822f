using System;
using System.Windows.Forms;

namespace BrileVan.AdminUidExtract
{
	static class Program
	{
        public static string forumhome;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
            // Turns off DevExpress threading-problem detection for the whole process.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            // The first argument, if present, becomes forumhome; otherwise it is "".
            forumhome = args.Length > 0 ? args[0] : "";
			DevExpress.Skins.SkinManager.EnableFormSkins();
			DevExpress.UserSkins.BonusSkins.Register();
			DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
			Application.Run(new MainWindow());
		}
	}
}

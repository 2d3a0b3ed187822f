// One short example per library: mono Examples.exe skins|common|proxymgr|login [forum base path]|html|treelist
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Examples
{
    static class Program
    {
        static void Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "skins":
                    DevExpress.UserSkins.BonusSkins.Register();
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Liquid Sky");
                    Console.WriteLine("Active skin: " + DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);
                    break;
                case "common":
                    Common();
                    break;
                case "proxymgr":
                    ProxyMgr();
                    break;
                case "login":
                    // The forum base path is the setting that points the user classes at a server.
                    string basePath = args.Length > 1 ? args[1] : "http://127.0.0.1:8080/";
                    BrileVan.Common.User.CUser user = new BrileVan.Common.User.CUser(new BrileVan.Common.Server(basePath, Encoding.UTF8), "Examples", null);
                    Console.WriteLine("Login: " + new BrileVan.Common.User.fmLogin(user).ShowDialog());
                    break;
                case "html":
                    Console.WriteLine(BrileVan.Html.Editor.Classes.Functions.FilterBodyHtml("<div class=\"x\" id=\"y\">pasted</div><div>text</div>"));
                    break;
                case "treelist":
                    Tree tree = new Tree();
                    tree.AfterFocusNode += (s, e) => { };
                    Console.WriteLine("Identify-control answer: " + (DevExpress.Utils.CodedUISupport.DXControlsSupported)tree.Identify().ToInt32());
                    break;
                default:
                    Console.WriteLine("usage: Examples.exe skins|common|proxymgr|login [forum base path]|html|treelist");
                    break;
            }
        }

        /// <summary>
        /// Serves one page on 127.0.0.1 and fetches it twice through ThreadManger and HttpBaseHelper.
        /// </summary>
        static void Common()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18765/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        byte[] page = Encoding.UTF8.GetBytes("<title>hello " + ctx.Request.Url.PathAndQuery + "</title>");
                        ctx.Response.OutputStream.Write(page, 0, page.Length);
                        ctx.Response.Close();
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            BrileVan.Common.Thread.ThreadManger manager = new BrileVan.Common.Thread.ThreadManger();
            manager.SetMaxThreadCount(2);
            int done = 0;
            for (int i = 1; i <= 2; i++)
            {
                string url = "http://127.0.0.1:18765/page" + i;
                manager.WaitOne();
                manager.Add(() =>
                {
                    Console.WriteLine(BrileVan.Common.Http.HttpBaseHelper.GET(url, new CookieContainer(), url, Encoding.UTF8).Html);
                    Interlocked.Increment(ref done);
                    manager.Remove(Thread.CurrentThread.ManagedThreadId);
                });
            }
            while (done < 2) Thread.Sleep(50);
            listener.Close();
        }

        /// <summary>
        /// Opens the proxy manager; its switch-IP settings are read from and saved to
        /// SwitchIpCfg.dat beside the program whenever they change.
        /// </summary>
        static void ProxyMgr()
        {
            string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SwitchIpCfg.dat");
            BrileVan.Common.SwitchIpClass.SwitchIpCfg config = System.IO.File.Exists(file)
                ? (BrileVan.Common.SwitchIpClass.SwitchIpCfg)BrileVan.Common.IO.SerializeHelper._FillBySeri_Base64(System.IO.File.ReadAllText(file))
                : new BrileVan.Common.SwitchIpClass.SwitchIpCfg();
            BrileVan.Common.Forms.fmProxyMgr form = new BrileVan.Common.Forms.fmProxyMgr(new BrileVan.Common.Config.dtCfg.DataSetProxy(), config);
            form.ConfigChanged += () => System.IO.File.WriteAllText(file, BrileVan.Common.IO.SerializeHelper._GetSeriString_Base64(config));
            Application.Run(form);
        }

        class Tree : DevExpress.XtraTreeList.TreeList
        {
            public IntPtr Identify()
            {
                Message m = Message.Create(Handle, DevExpress.Utils.CodedUISupport.CodedUIUtils.IdentifyControlMessage, IntPtr.Zero, IntPtr.Zero);
                WndProc(ref m);
                return m.Result;
            }
        }
    }
}

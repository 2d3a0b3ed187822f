using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using BrileVan.Common;
using BrileVan.Common.Config;
using BrileVan.Common.Http;
using BrileVan.Common.Thread;
using BrileVan.Common.User;
using BrileVan.Log;
using Xunit;

namespace Tests
{
    public class CommonTests
    {
        [Fact]
        public void HttpGetPostKeepCookiesEncodeAndLog()
        {
            using (TestServer server = new TestServer((ctx, body) =>
            {
                ctx.Response.AppendHeader("Set-Cookie", "sid=abc; path=/");
                return string.Format("{0} {1} cookie={2} body={3}", ctx.Request.HttpMethod, ctx.Request.Url.PathAndQuery, ctx.Request.Headers["Cookie"], body);
            }))
            {
                HttpLog.HttpDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                CookieContainer cc = new CookieContainer();
                var get = HttpBaseHelper.GET(server.Url + "a?x=1", cc, server.Url, Encoding.UTF8, 5000, null, true);
                Assert.Equal("GET /a?x=1 cookie= body=", get.Html);
                string data = "name=" + HttpUtility.UrlEncode("论坛", Encoding.UTF8);
                var post = HttpBaseHelper.POST(server.Url + "b", data, cc, server.Url, Encoding.UTF8);
                Assert.Equal("post /b cookie=sid=abc body=name=%e8%ae%ba%e5%9d%9b", post.Html.ToLower());
                Assert.Single(Directory.GetFiles(HttpLog.HttpDir, "*.htm"));
                MultipartData form = new MultipartData();
                form.AddData("title", "hello");
                var multipart = HttpBaseHelper.POSTMultipart(server.Url + "c", form, cc, server.Url, Encoding.UTF8, 5000);
                Assert.Contains("name=\"title\"", multipart.Html);
                Assert.Contains(form.Boundary, multipart.Html);
                Assert.NotNull(HttpBaseHelper.GET("http://127.0.0.1:1/", null, "", Encoding.UTF8, 5000).Exception);
                Assert.Null(HttpBaseHelper.GET_IMG(server.Url + "not-an-image", cc, server.Url, 5000));
            }
        }

        class Cfg : ServerCfg
        {
            public Cfg(Server server) : base(server, new Version(1, 2, 3), "Tool") { }
            public string Name { get { return GetXpathInnerText("/cfg/name"); } }
        }

        [Fact]
        public void ServerCfgLoadsTheVersionPageOrFails()
        {
            using (TestServer server = new TestServer((ctx, body) =>
                ctx.Request.Url.PathAndQuery == "/versions/Tool_version1.2.php?build=3&fh=x" ? "<cfg><name>ok</name></cfg>" : null))
            {
                Cfg cfg = new Cfg(new Server(server.Url, Encoding.UTF8));
                cfg.LoadServerCfg("x");
                Assert.Equal("ok", cfg.Name);
                Assert.ThrowsAny<Exception>(() => cfg.LoadServerCfg("other"));
            }
        }

        [Fact]
        public void ThreadMangerCapsRunningThreadsAndRunsAll()
        {
            ThreadManger manager = new ThreadManger();
            manager.SetMaxThreadCount(2);
            int running = 0, peak = 0, done = 0, events = 0;
            manager.ThreadCountChanged += (s, e) => Interlocked.Increment(ref events);
            for (int i = 0; i < 6; i++)
            {
                manager.WaitOne();
                manager.Add(() =>
                {
                    int now = Interlocked.Increment(ref running);
                    lock (manager) peak = Math.Max(peak, now);
                    Thread.Sleep(50);
                    Interlocked.Decrement(ref running);
                    Interlocked.Increment(ref done);
                    manager.Remove(Thread.CurrentThread.ManagedThreadId);
                });
            }
            for (int i = 0; i < 100 && done < 6; i++) Thread.Sleep(20);
            Assert.Equal(6, done);
            Assert.True(peak <= 2);
            Assert.True(events >= 6);
        }

        [Fact]
        public void LoginIsRefusedWhileRegisterPostAndReplyReachTheForum()
        {
            string posted = null;
            using (TestServer server = new TestServer((ctx, body) =>
            {
                string q = ctx.Request.Url.Query;
                if (q.Contains("mod=regxmsr") && body.Length == 0) return "<input name=\"formhash\" value=\"f00d\" />";
                if (q.Contains("mod=regxmsr")) return body.Contains("xmsrU=taken") ? "errorhandle_reg('name taken')" : "ok";
                if (q.Contains("action=newthread")) { posted = body; return "{'tid':'42'}"; }
                if (q.Contains("action=reply")) return "errorhandle_reply('closed')";
                return "formhash=f00d";
            }))
            {
                Server s = new Server(server.Url, Encoding.UTF8);
                CUser user = new CUser(s, "Tests", null);
                Assert.Equal(ErrorType.Exception, user.login());

                CRegister reg = new CRegister("user", "pass", "a@b.c", "mac", s);
                Assert.False(reg.IsNeedSecCheck());
                Assert.Equal(ErrorType.Success, reg.register());
                CRegister taken = new CRegister("taken", "pass", "a@b.c", "mac", s);
                taken.IsNeedSecCheck();
                Assert.Equal(ErrorType.ServerBack, taken.register());
                Assert.Equal("name taken", taken.Exception.Message);

                Assert.Equal(42, user.PostLog(2, "body"));
                Assert.Equal(ErrorType.Success, new Post(2, 7, "title", "body", user).SendPost());
                Assert.Contains("typeid=7", posted);
                Reply reply = new Reply(42, "text", user);
                Assert.Equal(ErrorType.ServerBack, reply.reply());
                Assert.Equal("closed", reply.ExReply.Message);
            }
        }

        [Fact]
        public void ErrorFormAndSearchComboServeOtherPrograms()
        {
            string shown = null;
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToArray())
                {
                    shown = f.Text + ":" + ((System.Windows.Forms.Control)f.GetType().GetField("memoEdit1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).Text;
                    f.Close();
                }
            };
            answer.Start();
            BrileVan.Common.Forms.fmShowError.ShowError(null, "boom");
            answer.Dispose();
            Assert.Equal("错误查看:boom", shown);

            var combo = new BrileVan.Common.Controls.ComboBoxEditEx { _CustomItems = new[] { "http://a.example/", "http://b.example/" } };
            combo.Text = "b.";
            Assert.Equal(1, combo.Properties.Items.Count);
            combo.Text = "bbs.x.com/forum.php";
            Assert.Equal("http://bbs.x.com/", combo.GetSelectItemASUrl());
            combo.Text = "not a url";
            Assert.ThrowsAny<Exception>(() => combo.GetSelectItemASUrl());

            // Picking the header line first, with no earlier edit value, leaves the text empty.
            var prompt = new BrileVan.Common.Controls.ComboBoxEditEx { _ShowPrompt = true, _CustomItems = new[] { "http://a.example/" } };
            prompt.SelectedIndex = 0;
            Assert.Equal("", prompt.Text);
        }
    }
}

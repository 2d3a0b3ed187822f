using System;
using System.IO;
using BrileVan.AdminUidExtract;
using BrileVan.AdminUidExtract.Data;
using Xunit;

namespace Tests
{
    public class ExtractorTests
    {
        const string Home = @"<html><head><meta charset=""utf-8""><title>Test Forum - Powered by Discuz!</title>
<meta name=""generator"" content=""Discuz! X3.2"" /></head><body>
<a href=""forum.php?mod=forumdisplay&fid=2"">Board A</a>
<a href=""forum-3-1.html""><b>Board B</b></a>
<a href=""forum.php?mod=forumdisplay&fid=4"">站务公告</a>
<a href=""member.php?mod=register"">立即注册</a></body></html>";

        static MainWindow NewWindow()
        {
            XalForum.DbFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "XAL_FORUM.xml");
            return new MainWindow();
        }

        [Fact]
        public void IdentifiesExtractsEditsSavesAndReloadsBoards()
        {
            using (TestServer server = new TestServer((ctx, body) => Home))
            {
                MainWindow window = NewWindow();
                window.Show();
                window.textBox_url.Text = server.Url;
                window.button_open.PerformClick();
                for (int i = 0; i < 200 && !window.button_open.Enabled; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal(2, window.grid_flates.Rows.Count);
                Assert.IsType<BrileVan.AdminUidExtract.discuz.Forum>(window.Forum);
                Assert.Equal("discuz_x3.x", window.Forum.RegularName);
                Assert.Equal("Test Forum", window.Forum.Name);
                DataSetTables.FidDataTable flates = window.Forum.Setting.Flates;
                Assert.Equal(2, flates.Rows.Count);
                Assert.Equal("Board B", flates.FlateRow(3).FlateName);
                Assert.Equal(server.Url + "forum-3-1.html", flates.FlateRow(3).Url);
                Assert.Equal(server.Url + "member.php?mod=register", window.Forum.Setting.RegisterUrl);

                window.Forum.Setting.UpdateFlate(2, "Renamed");
                window.Forum.Setting.DelFlate(3);
                window.Forum.Setting.Save2Db();

                MainWindow again = new MainWindow();
                again.OpenForum(server.Url, false);
                Assert.Equal(1, again.Forum.Setting.Flates.Rows.Count);
                Assert.Equal("Renamed", again.Forum.Setting.Flates.FlateRow(2).FlateName);
                again.Forum.Setting.DelAllFlate();
                Assert.Equal(0, again.Forum.Setting.Flates.Rows.Count);
                window.Close();
            }
        }

        [Fact]
        public void EmptyOrUnreachableUrlIsAnError()
        {
            MainWindow window = NewWindow();
            Assert.Contains("请输入", Assert.Throws<Exception>(() => window.OpenForum("", false)).Message);
            Assert.Throws<Exception>(() => window.OpenForum("http://127.0.0.1:1/", false));
            Assert.Null(window.Forum);
        }
    }
}

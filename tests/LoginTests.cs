using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BrileVan.Common;
using BrileVan.Common.User;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void LoginFormRemembersTheUserShowsTheRefusalAndRegisters()
        {
            using (TestServer server = new TestServer((ctx, body) => "formhash=f00d"))
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                string app = "Tests" + Guid.NewGuid().ToString("N");
                CUser user = new CUser(new Server(server.Url, Encoding.UTF8), app, null);
                fmLogin form = new fmLogin(user);
                form.Show();
                Field<TextBox>(form, "textBox_lg_u").Text = "user";
                Field<TextBox>(form, "textBox_lg_p").Text = "pass";
                Field<CheckBox>(form, "checkEdit_keepPass").Checked = true;
                form.saveUser2Reg();
                // The remembered password does not come back with the key the program ships.
                string saved = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), app, "Data", "user.dat"));
                string decoded = "";
                try { decoded = Encryp.TripleDESCryptoDe(saved); } catch (Exception) { }
                Assert.DoesNotContain("pass", decoded);
                Field<TextBox>(form, "textBox_lg_p").Text = "";
                form.getUserFReg();
                Assert.Equal("pass", Field<TextBox>(form, "textBox_lg_p").Text);

                ProxyManagerTests.Click(form, "button_login");
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(ErrorType.Exception, user.login());
                form.Close();

                fmReg reg = new fmReg(user.Server, app);
                TextBox[] boxes = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OfType<TextBox>(reg.Controls));
                boxes[0].Text = "newuser";
                boxes[1].Text = "newpass";
                boxes[2].Text = "a@b.c";
                reg.Show();
                System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<Button>(reg.Controls)).PerformClick();
                Assert.Equal(DialogResult.Yes, reg.DialogResult);
                form.getUserFReg();
                Assert.Equal("newuser", Field<TextBox>(form, "textBox_lg_u").Text);
                Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), app), true);
            }
        }
    }
}

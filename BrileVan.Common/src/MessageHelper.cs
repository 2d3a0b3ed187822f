using System.Windows.Forms;

namespace BrileVan.Common
{
    public static class MessageHelper
    {
        public static void ShowError(IWin32Window owner, string msg, string title = "错误")
        {
            MessageBox.Show(owner, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfo(IWin32Window owner, string msg)
        {
            MessageBox.Show(owner, msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarn(IWin32Window owner, string msg)
        {
            MessageBox.Show(owner, msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static bool ShowConfirm(IWin32Window owner, string msg)
        {
            return MessageBox.Show(owner, msg, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// One wait overlay (a WaitFormU) at a time, centred over a form's client area.
    /// </summary>
    public static class WaitFormX
    {
        private static WaitFormU current;

        public static void Show(Control owner, string text)
        {
            HideForm();
            current = new WaitFormU();
            current.SetDescription(text);
            current.Location = new System.Drawing.Point((owner.ClientSize.Width - current.Width) / 2, (owner.ClientSize.Height - current.Height) / 2);
            owner.Controls.Add(current);
            current.BringToFront();
        }

        public static void HideForm()
        {
            if (current == null) return;
            if (current.Parent != null) current.Parent.Controls.Remove(current);
            current.Dispose();
            current = null;
        }
    }

    /// <summary>
    /// Base of the library's dialogs; the small ones lay out labelled text boxes and buttons one
    /// row under another.
    /// </summary>
    public class CustomForm : DevExpress.XtraEditors.XtraForm
    {
        private int nextTop = 12;

        protected TextBox AddField(string label, string text)
        {
            this.Controls.Add(new Label { Text = label, Left = 12, Top = nextTop + 3, Width = 90 });
            TextBox box = new TextBox { Text = text, Left = 105, Top = nextTop, Width = 260 };
            this.Controls.Add(box);
            nextTop += 30;
            this.ClientSize = new System.Drawing.Size(380, nextTop + 40);
            return box;
        }

        protected Button AddButton(string text, System.EventHandler click)
        {
            Button button = new Button { Text = text, Left = 290, Top = nextTop + 5, Width = 75 };
            button.Click += click;
            this.Controls.Add(button);
            this.AcceptButton = button;
            return button;
        }
    }
}

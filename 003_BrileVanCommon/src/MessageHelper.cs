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

    public class CustomForm : DevExpress.XtraEditors.XtraForm
    {
    }
}

/*
 * Shows a "please wait" overlay with a caption and a description, placed in a target control's
 * parent and brought to the front over the target. The static Show overloads build the overlay,
 * set its text, centre it on the target and display it. The overload with a callback
 * wires it to the close label. Clicking that label either runs the callback and switches the
 * description to a stopping message, or hides the overlay when there is no callback.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace BrileVan.Common

{

    public partial class WaitFormU : DevExpress.XtraEditors.XtraUserControl
    {
        public WaitFormU()
        {
            InitializeComponent();
            this.progressPanel1.AutoHeight = true;
        }
        public WaitFormU(CloseFormHandle handle, string closeTooltip)
        {
            InitializeComponent();
            this.label_close.ToolTip = closeTooltip;
            // A null handle leaves FormClosed empty, so a click on the close label only hides the
            // overlay.
            this.FormClosed += handle;
            this.progressPanel1.AutoHeight = true;
        }
        public delegate WaitFormU ShowHandle(Control target, string text);
        public static WaitFormU Show(Control target, string text)
        {
            // Returns null when there is no target or no parent to host the overlay, so callers
            // must check the result.
            if (target == null || target.Parent == null) return null;
            WaitFormU form = new WaitFormU();
            form.SetDescription(text);
            // Centred on the target in the parent's coordinates: a 490×280 target at (10,20) with
            // the 290×80 overlay gives (110,120).
            form.Location = new Point(target.Left + (target.Width - form.Width) / 2, target.Top + (target.Height - form.Height) / 2);
            target.Parent.Controls.Add(form);
            form.BringToFront();
            form.Show();
            return form;
        }
        public delegate void CloseFormHandle();
        public static WaitFormU Show(Control target, string text, CloseFormHandle handle, string closeTooltip)
        {
            if (target == null || target.Parent == null) return null;
            WaitFormU form = new WaitFormU(handle, closeTooltip);
            form.SetDescription(text);
            form.Location = new Point(target.Left + (target.Width - form.Width) / 2, target.Top + (target.Height - form.Height) / 2);
            target.Parent.Controls.Add(form);
            form.BringToFront();
            form.Show();
            return form;
        }
        private event CloseFormHandle FormClosed;
        public virtual void SetCaption(string caption)
        {
            this.progressPanel1.Caption = caption;
        }
        public virtual void SetDescription(string description)
        {
            this.progressPanel1.Description = description;
        }
        public virtual void ProcessCommand(WaitFormCommand cmd, object arg)
        {
        }
        /// <summary>
        /// With a callback the overlay stays visible and only its text changes. Without one it is
        /// hidden but stays in the parent's Controls.
        /// </summary>
        private void label_close_Click(object sender, EventArgs e)
        {
            if (FormClosed != null)
            {
                FormClosed();
                this.SetDescription("正在停止采集 ...");
            }
            else
            {
                this.Hide();
            }
        }
    }
}

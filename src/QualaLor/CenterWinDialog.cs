using System;
using System.Drawing;
using System.Windows.Forms;

namespace QualaLor
{
    /// <summary>
    /// Centres the message box or dialog opened inside a using block on its owner form. The move is
    /// posted to the owner's message loop, so it runs once the dialog is shown and listed in
    /// Application.OpenForms, where it is the newest form other than the owner.
    /// </summary>
    public class CenterWinDialog : IDisposable
    {
        private Form mOwner;

        public CenterWinDialog(Form owner)
        {
            mOwner = owner;
            owner.BeginInvoke(new MethodInvoker(findDialog));
        }

        private void findDialog()
        {
            Form dlg = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f != mOwner) { dlg = f; }
            }
            if (dlg == null) { return; }
            Rectangle r = mOwner.Bounds;
            dlg.Location = new Point(r.Left + (r.Width - dlg.Width) / 2, r.Top + (r.Height - dlg.Height) / 2);
        }

        /// <summary>
        /// Nothing to release; a modeless dialog is still moved after the block has ended.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

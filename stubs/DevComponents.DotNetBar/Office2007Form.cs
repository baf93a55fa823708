// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }

        /// <summary>
        /// Mono ends the ShowDialog of a dialog that hid itself (SaleCard, AddMemberSucceedly) but
        /// leaves out FormClosed, where the windows that ShowDialog disabled are enabled again; such
        /// a dialog closes as cancelled.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (Modal && !Visible && DialogResult == DialogResult.None)
            {
                DialogResult = DialogResult.Cancel;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Mono makes each message box shown over a dialog one of the dialog's owned forms. The
        /// dialogs are left to the collector when closed, and the finalizers would take the boxes
        /// from the dialog, laying it out on the finalizer thread, where GDI+ fails and the process
        /// ends; the boxes are let go here.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (Form owned in OwnedForms)
            {
                RemoveOwnedForm(owned);
            }
            base.OnFormClosed(e);
        }
    }
}

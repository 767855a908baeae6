namespace Pelridor.Client.ClientApplication.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// A "please wait" window of its own, over the given control, whose text the work can change
    /// while it runs.
    /// </summary>
    public class PleaseWaitForm2 : PleaseWaitForm
    {
        public PleaseWaitForm2(Control parent, string text)
        {
            SetParent(parent);
            if (text != null)
            {
                label.Text = text;
            }
        }

        public void ChangeLabelText(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { label.Text = text; });
            }
            else
            {
                label.Text = text;
            }
        }
    }
}

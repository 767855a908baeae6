namespace Pelridor.Client.ClientApplication.Controls
{
    /// <summary>
    /// A modeless "please wait" window showing a message while the caller works.
    /// </summary>
    public class PleaseWait : PleaseWaitForm
    {
        public string Message
        {
            get { return label.Text; }
            set { label.Text = value; }
        }
    }
}

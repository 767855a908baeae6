namespace Pelridor.Client.ClientApplication.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Pelridor.Properties;

    /// <summary>
    /// Modal "please wait" window: ShowDialog(ExecuteDelegate) runs the work on a background thread
    /// while the window is shown, closes it when the work ends and keeps what the work threw in
    /// Exception.
    /// </summary>
    public class PleaseWaitForm : Form
    {
        public delegate void ExecuteDelegate();

        protected readonly Label label;
        private Control parent;

        public Exception Exception { get; private set; }

        public PleaseWaitForm()
        {
            label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = GlobalResources.LabelPleaseWait;
            Controls.Add(label);

            ClientSize = new Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Pelridor.Client.GlobalSettings.BrandParameters.ProductName;
        }

        public void SetParent(Control parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The work's end is handed back to this thread and closes the window from inside its
        /// modal loop, so the same window can be shown again for the next work.
        /// </summary>
        public void ShowDialog(ExecuteDelegate execute)
        {
            Exception = null;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += delegate { execute(); };
            worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs args)
            {
                Exception = args.Error;
                Close();
            };
            worker.RunWorkerAsync();
            Form owner = parent == null ? null : parent.FindForm();
            if (owner != null)
            {
                ShowDialog(owner);
            }
            else
            {
                ShowDialog();
            }
        }
    }
}

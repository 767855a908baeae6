namespace Pelridor.Client.ClientApplication.Controls
{
    using System;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Forms;
    using Pelridor.Properties;

    /// <summary>
    /// Error report page where the user writes an e-mail address and what happened; Send hands
    /// both to the report form.
    /// </summary>
    public class ErrorReportingSubmitControl : UserControl
    {
        private readonly ReportErrorForm form;
        private readonly TextBox emailTextBox = new TextBox();
        private readonly TextBox messageTextBox = new TextBox();
        private readonly Button sendButton = new Button();

        public ErrorReportingSubmitControl(ReportErrorForm form)
        {
            this.form = form;
            emailTextBox.Dock = DockStyle.Top;
            messageTextBox.Multiline = true;
            messageTextBox.Dock = DockStyle.Fill;
            sendButton.Text = GlobalResources.ReportErrorLabel;
            sendButton.Dock = DockStyle.Bottom;
            sendButton.Click += sendButton_Click;
            Controls.Add(messageTextBox);
            Controls.Add(emailTextBox);
            Controls.Add(sendButton);
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            sendButton.Enabled = false;
            form.SetMessage(emailTextBox.Text, messageTextBox.Text);
        }
    }
}

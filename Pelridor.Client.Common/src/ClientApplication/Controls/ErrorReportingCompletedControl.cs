namespace Pelridor.Client.ClientApplication.Controls
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Error report page shown at the end: a success or error icon and the outcome.
    /// </summary>
    public class ErrorReportingCompletedControl : UserControl
    {
        private readonly PictureBox pictureBox = new PictureBox();
        private readonly Label messageLabel = new Label();

        public ErrorReportingCompletedControl()
        {
            pictureBox.Dock = DockStyle.Top;
            pictureBox.Height = 40;
            pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            messageLabel.Dock = DockStyle.Fill;
            messageLabel.TextAlign = ContentAlignment.TopCenter;
            Controls.Add(messageLabel);
            Controls.Add(pictureBox);
        }

        public void SetImage(bool isSuccess)
        {
            pictureBox.Image = (isSuccess ? SystemIcons.Information : SystemIcons.Error).ToBitmap();
        }

        public string MessageText
        {
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }
    }
}

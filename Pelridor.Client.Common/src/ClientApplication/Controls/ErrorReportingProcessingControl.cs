namespace Pelridor.Client.ClientApplication.Controls
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Error report page shown while the report is gathered or sent: two lines of text.
    /// </summary>
    public class ErrorReportingProcessingControl : UserControl
    {
        private readonly Label topLabel = new Label();
        private readonly Label bottomLabel = new Label();

        public ErrorReportingProcessingControl()
        {
            foreach (Label label in new[] { bottomLabel, topLabel })
            {
                label.Dock = DockStyle.Top;
                label.Height = 40;
                label.TextAlign = ContentAlignment.MiddleCenter;
                Controls.Add(label);
            }
        }

        public string TopText
        {
            get { return topLabel.Text; }
            set { topLabel.Text = value; }
        }

        public string BottomText
        {
            get { return bottomLabel.Text; }
            set { bottomLabel.Text = value; }
        }
    }
}

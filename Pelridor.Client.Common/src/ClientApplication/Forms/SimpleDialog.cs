namespace Pelridor.Client.ClientApplication.Forms
{
    using System.Drawing;
    using System.Windows.Forms;
    using Pelridor.Client.GlobalSettings;
    using Pelridor.Properties;

    /// <summary>
    /// Base of the plain dialogs built in code: rows stacked top-down and a row of buttons at the
    /// bottom, titled "{title} - product".
    /// </summary>
    public class SimpleDialog : Form
    {
        protected readonly FlowLayoutPanel rows = new FlowLayoutPanel();
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel();

        public SimpleDialog(string titleFormat)
        {
            Text = string.Format(titleFormat ?? "{0}", BrandParameters.ProductName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            // Rows above the buttons, everything sized to its content.
            FlowLayoutPanel content = new FlowLayoutPanel();
            content.FlowDirection = FlowDirection.TopDown;
            content.WrapContents = false;
            content.AutoSize = true;
            rows.FlowDirection = FlowDirection.TopDown;
            rows.WrapContents = false;
            rows.AutoSize = true;
            buttons.FlowDirection = FlowDirection.LeftToRight;
            buttons.AutoSize = true;
            content.Controls.Add(rows);
            content.Controls.Add(buttons);
            Controls.Add(content);
        }

        protected Label AddLabel(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.MaximumSize = new Size(420, 0);
            rows.Controls.Add(label);
            return label;
        }

        protected TextBox AddTextBox(string text, bool password)
        {
            TextBox textBox = new TextBox();
            textBox.Text = text ?? "";
            textBox.Width = 320;
            textBox.UseSystemPasswordChar = password;
            rows.Controls.Add(textBox);
            return textBox;
        }

        protected T AddRow<T>(T control) where T : Control
        {
            rows.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// A button that closes the dialog with the given result; OK and Cancel buttons become the
        /// form's accept and cancel buttons.
        /// </summary>
        protected Button AddButton(string text, DialogResult result)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.DialogResult = result;
            buttons.Controls.Add(button);
            if (result == DialogResult.OK)
            {
                AcceptButton = button;
            }
            else if (result == DialogResult.Cancel)
            {
                CancelButton = button;
            }
            return button;
        }

        protected void AddOkCancel()
        {
            AddButton(AppResources.TEXT_OK, DialogResult.OK);
            AddButton(AppResources.Cancel, DialogResult.Cancel);
        }
    }
}

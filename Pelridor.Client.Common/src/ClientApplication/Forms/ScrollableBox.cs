/*
 * A small dialog with a one-line Message above a read-only Body text box that scrolls vertically,
 * with Title mapped to the window caption. Callers set these three properties before showing it,
 * and its OK button closes it.
 */
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.GlobalSettings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Forms
{
  /// <summary>
  /// Title, Message and Body each read and write a control directly, so callers can set them before
  /// or after the dialog is shown.
  /// </summary>
  public class ScrollableBox : Form
  {
    private IContainer components;
    private Label labelMessage;
    private Panel panel1;
    private TextBox textBoxBody;
    private FlatButton okButton;

    /// <summary>
    /// Maps to the form's own Text, which is the window caption.
    /// </summary>
    public string Title
    {
      get
      {
        return Text;
      }
      set
      {
        Text = value;
      }
    }

    public string Message
    {
      get
      {
        return labelMessage.Text;
      }
      set
      {
        labelMessage.Text = value;
      }
    }

    public string Body
    {
      get
      {
        return textBoxBody.Text;
      }
      set
      {
        textBoxBody.Text = value;
      }
    }

    /// <summary>
    /// Focus is requested on the OK button before the form is shown.
    /// </summary>
    public ScrollableBox()
    {
      InitializeComponent();
      Utils.BrendButton(okButton);
      // Making OK the active control means keyboard focus starts on the button rather than in the
      // body text box.
      ActiveControl = okButton;
      Icon = BrandIcons.Main;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      // The OK button sets no DialogResult, so closing goes through Close; when the box is shown
      // modally, the caller then receives DialogResult.Cancel.
      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The body text box fills an auto-scrolling panel, and its own vertical scrollbar does the
    /// scrolling.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (ScrollableBox));
      this.labelMessage = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.textBoxBody = new System.Windows.Forms.TextBox();
      this.okButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      this.labelMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.labelMessage.Location = new System.Drawing.Point(13, 9);
      this.labelMessage.Name = "labelMessage";
      this.labelMessage.Size = new System.Drawing.Size(362, 13);
      this.labelMessage.TabIndex = 0;
      this.labelMessage.Text = "Message";
      this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.panel1.AutoScroll = true;
      this.panel1.Controls.Add(this.textBoxBody);
      this.panel1.Location = new System.Drawing.Point(12, 30);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(363, 181);
      this.panel1.TabIndex = 2;
      this.textBoxBody.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxBody.Location = new System.Drawing.Point(0, 0);
      this.textBoxBody.Multiline = true;
      this.textBoxBody.Name = "textBoxBody";
      this.textBoxBody.ReadOnly = true;
      this.textBoxBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.textBoxBody.Size = new System.Drawing.Size(363, 181);
      this.textBoxBody.TabIndex = 0;
      this.textBoxBody.Text = componentResourceManager.GetString("textBoxBody.Text");
      this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.okButton.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
      this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.okButton.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.okButton.ForeColor = System.Drawing.Color.White;
      this.okButton.Image = (System.Drawing.Image) componentResourceManager.GetObject("okButton.Image");
      this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.okButton.Location = new System.Drawing.Point(152, 217);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(86, 29);
      this.okButton.TabIndex = 31;
      this.okButton.Text = "OK";
      this.okButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.okButton.UseVisualStyleBackColor = false;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(387, 252);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.labelMessage);
      this.Controls.Add(this.panel1);
      this.Name = "ScrollableBox";
      this.Text = "ScrollableBox";
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}

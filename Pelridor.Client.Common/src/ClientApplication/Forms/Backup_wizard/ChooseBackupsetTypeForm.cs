/*
 * Hosts the WPF ChooseBackupsetType control in an ElementHost and relays its two events to the
 * form. One event shows or hides this window; the other sets DialogResult to OK, which ends a
 * ShowDialog call. The caller then reads the chosen or edited backup set through GetBackupSet.
 */
using System.Windows;
using System.Windows.Forms;

using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Properties;
using Pelridor.Client.ClientApplication.Controls;

using Pelridor.Client.ClientApplication.Remote;
using System.Timers;

using Pelridor.Client.Common;
using Pelridor.Client.ClientApplication.Controls.Backup_wizard;

namespace Pelridor.Client.ClientApplication.Forms.Backup_wizard
{
  public class ChooseBackupsetTypeForm : Form
  {
    ChooseBackupsetType wpfControl;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Integration.ElementHost elementHostWpf;

    public ChooseBackupsetTypeForm()
    {
      InitializeComponent();

      wpfControl = new ChooseBackupsetType();
      elementHostWpf.Child = wpfControl;
      elementHostWpf.BackColor = System.Drawing.Color.Transparent;
      this.elementHostWpf.Dock = System.Windows.Forms.DockStyle.Fill;

      // Both handlers are attached once, before the form is ever shown, so events raised during
      // the first display are already handled.
      wpfControl.SetFormOpacityEvent += new ChooseBackupsetType.SetFormOpacity(wpfControl_SetFormOpacityEvent);
      wpfControl.BackupSetGeneratedOrModifiedEvent += new ChooseBackupsetType.BackupSetGeneratedOrModified(wpfControl_BackupSetGeneratedOrModifiedEvent);

    }

    void wpfControl_BackupSetGeneratedOrModifiedEvent()
    {
      // On a form opened with ShowDialog, setting DialogResult closes it and makes ShowDialog
      // return OK.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// The control's BackupSet is returned as is, with no copy or check, so the result is only as
    /// complete as the control has made it.
    /// </summary>
    public Pelridor.Client.Common.Entities.BackupSet GetBackupSet()
    {
      return wpfControl.BackupSet;
    }

    /// <summary>
    /// The flag from the control only chooses between Show and Hide on this same instance.
    /// </summary>
    void wpfControl_SetFormOpacityEvent(bool showForm)
    {
      if (showForm)
      {
        this.Show();
      }
      else
      {
        this.Hide();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// A FixedSingle border with maximize and minimize disabled keeps the window at its designer
    /// size.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseBackupsetTypeForm));
      this.elementHostWpf = new System.Windows.Forms.Integration.ElementHost();
      this.SuspendLayout();
      this.elementHostWpf.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
      resources.ApplyResources(this.elementHostWpf, "elementHostWpf");
      this.elementHostWpf.Name = "elementHostWpf";
      this.elementHostWpf.Child = null;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.elementHostWpf);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ChooseBackupsetTypeForm";
      this.ResumeLayout(false);
    }
  }
}

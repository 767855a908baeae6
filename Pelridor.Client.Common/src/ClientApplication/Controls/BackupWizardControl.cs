/*
 * Base page for a backup wizard. Subclasses override these hooks to load, update, validate, clear
 * and set the type of a BackupSet; the base versions do nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls
{
	public class BackupWizardControl : UserControl
	{
		private IContainer components;

		public BackupWizardControl()
		{
			InitializeComponent();
		}

		public virtual void SetBackupSet(BackupSet value)
		{
		}

		public virtual void UpdateBackupSet()
		{
		}

		public virtual bool ValidateControl()
		{
			// A base page never passes validation unless a subclass overrides this.
			return false;
		}

		public virtual void Clear()
		{
		}

		public virtual void SetType(BackupSet.BackupType value)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			// 
			// BackupWizardControl
			// 
			AutoScaleMode = AutoScaleMode.None;
			Name = "BackupWizardControl";
			Size = new Size(720, 363);
			ResumeLayout(false);
		}
	}
}

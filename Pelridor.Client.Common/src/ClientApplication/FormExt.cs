using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication
{
	/// <summary>
	/// Extends the Form class
	/// </summary>
	public class FormExt : Form
	{
		/// <summary>
		/// While set, both painting and layout are skipped, so a burst of control changes does not
		/// repaint or relayout each time; clearing it does not itself trigger a repaint or layout.
		/// </summary>
		private bool paintDisabled;

		/// <summary>
		/// Gets or sets the paint disabled flag.
		/// </summary>
		/// <value>The paint disabled flag.</value>
		protected bool PaintDisabled
		{
			get { return paintDisabled; }
			set { paintDisabled = value; }
		}

		/// <summary>
		/// On the paint.
		/// </summary>
		/// <param name="e">The <see cref="PaintEventArgs" /> instance containing the event data.</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Skipping base.OnPaint also stops the Paint event from being raised to subscribers.
			if (paintDisabled)
				return;

			base.OnPaint(e);
		}

		/// <summary>
		/// On the layout.
		/// </summary>
		/// <param name="levent">The <see cref="LayoutEventArgs" /> instance containing the event data.</param>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			if (paintDisabled)
				return;

			base.OnLayout(levent);
		}
	}
}

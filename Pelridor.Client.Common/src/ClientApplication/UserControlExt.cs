using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication
{
	/// <summary>
	/// Extends the UserControl class the way FormExt extends Form
	/// </summary>
	public class UserControlExt : UserControl
	{
		/// <summary>
		/// While set, both painting and layout are skipped.
		/// </summary>
		private bool paintDisabled;

		protected bool PaintDisabled
		{
			get { return paintDisabled; }
			set { paintDisabled = value; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (paintDisabled)
				return;

			base.OnPaint(e);
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			if (paintDisabled)
				return;

			base.OnLayout(levent);
		}
	}
}

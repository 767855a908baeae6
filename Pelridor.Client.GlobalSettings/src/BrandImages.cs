using System.Drawing;

namespace Pelridor.Client.GlobalSettings
{
	/// <summary>
	/// The brand's images and colours; no image is stored, so each is a blank placeholder.
	/// </summary>
	public static class BrandImages
	{
		public static Image LoginLogo { get; private set; }
		public static Image MainLogo { get; private set; }
		public static Image LogoSoho { get; private set; }
		public static Image Backup_a { get; private set; }
		public static Image Brief_a { get; private set; }
		public static Image Logs_a { get; private set; }
		public static Image Restore_a { get; private set; }
		public static Image ClearFiltr { get; private set; }
		public static Image Find { get; private set; }
		public static Image Settings { get; private set; }

		public static Color FlatButton { get; private set; }
		public static Color LinkTekst { get; private set; }
		public static Color TekstLabel { get; private set; }
		public static Color TekstLabelMain { get; private set; }
		public static Color BorderFlatButton { get; private set; }

		/// <summary>"FALSE" hides the powered-by panel.</summary>
		public static string SohoPoweredBy { get; private set; }

		static BrandImages()
		{
			LoginLogo = new Bitmap(200, 60);
			MainLogo = new Bitmap(200, 60);
			LogoSoho = new Bitmap(200, 60);
			Backup_a = new Bitmap(100, 100);
			Brief_a = new Bitmap(100, 100);
			Logs_a = new Bitmap(100, 100);
			Restore_a = new Bitmap(100, 100);
			ClearFiltr = new Bitmap(16, 16);
			Find = new Bitmap(16, 16);
			Settings = new Bitmap(32, 32);
			FlatButton = SystemColors.Control;
			LinkTekst = Color.Blue;
			TekstLabel = SystemColors.ControlText;
			TekstLabelMain = SystemColors.ControlText;
			BorderFlatButton = SystemColors.ControlDark;
			SohoPoweredBy = "TRUE";
		}
	}
}

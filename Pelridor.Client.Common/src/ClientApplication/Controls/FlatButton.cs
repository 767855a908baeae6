namespace Pelridor.Client.ClientApplication.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// A flat button; Forms.Utils.BrendButton gives it the brand's colours.
    /// </summary>
    public class FlatButton : Button
    {
        public FlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 1;
        }
    }
}

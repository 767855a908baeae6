/*
 * Builds a fixed-size dialog from its designer layout with server, sign-in, credential and
 * progress controls.
 */
using System.Windows.Forms;
using Pelridor.Client.Common;
using Pelridor.Client.ClientApplication.Controls;

namespace Pelridor.Client.ClientApplication.Forms
{
    public partial class RestoreMsSQL : Form
    {
        public RestoreMsSQL()
        {
            InitializeComponent();
        }
    }
}

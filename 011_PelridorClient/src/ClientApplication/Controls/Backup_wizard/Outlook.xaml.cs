using System.Security.AccessControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Data.SqlClient;
using System.Data.Sql;
using Pelridor.Client.ClientNet.Service;
using Pelridor.Client.ClientNet;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common.Serialization.Json;
using ThirdParty.Json.LitJson;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.Plugins;
using Pelridor.Client.Common.Plugins.Events;
using Pelridor.Common;
using Pelridor.Common.Encryption;
using Pelridor.Common.Exceptions;
using Pelridor.Client.Common;
using Pelridor.Common.Tools;
using Pelridor.Common.Logger;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Logique d'interaction pour Outlook.xaml
    /// </summary>
    public partial class Outlook : BackupWizardControl
    {
        public Outlook()
        {
            InitializeComponent();
        }


        public override void SetBackupSet( Common.Entities.BackupSet value )
        {}

        public override void UpdateBackuSet()
        {}

        public override bool ValidateControl()
        {
            return false;
        }

        public override void Clear()
        {}

        public override void SetType( BackupSet.BackupType value )
        {}

        public void EnableVSSAndHiddenFiles()
        {}
    }
}

/*
 * Icon sizes as an explicitly int-backed enum with fixed values, Large 0 and Small 1, so a cast to
 * int yields exactly those numbers.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.Management;
using System.Management.Instrumentation;
using Pelridor.Common.Win32;
using Pelridor.Client.Common;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.FileManager;
using NLog;
using Pelridor.Client.Common.DynamicLoading;

namespace Pelridor.Client.ClientApplication
{
    public enum SystemIconSize : int
    {
        Large = 0,
        Small = 1
    }

}

/*
 * Console entry point that passes the command-line arguments unchanged to
 * CustomActionsProgram.Run.
 */
using System.ServiceProcess;
using Pelridor.Client.Common;

namespace Pelridor.Client.Setup.CustomActions
{
    class Program
    {
        static void Main(string[] args)
        {
            CustomActionsProgram.Run(args);
        }
    }
}

// Stand-in for the virtual-machine library (ThirdParty.Utils.VirtualMachines), which is not
// served. Only what the client calls: a host holding machines, their names and sizes, and the
// export of a machine's files. No served package talks to a hypervisor host, so Connect says so.
using System;

namespace ThirdParty.Utils.VirtualMachines
{
    public class VirtualMachine
    {
        public string Name { get; set; }
        public long Size { get; set; }
    }

    public class VirtualMachineHost : IDisposable
    {
        public VirtualMachineHost(string host, string userName, string password)
        {
            Host = host;
            UserName = userName;
            Password = password;
        }

        public string Host { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }

        public void Connect()
        {
            throw new NotSupportedException("No virtual machine host library is available to reach " + Host + ".");
        }

        public VirtualMachine[] GetMachines()
        {
            throw new NotSupportedException("Not connected to " + Host + ".");
        }

        /// <summary>Copies the machine's files into the folder and returns their paths.</summary>
        public string[] Export(string machineName, string targetDirectory)
        {
            throw new NotSupportedException("Not connected to " + Host + ".");
        }

        public void Dispose()
        {
        }
    }
}

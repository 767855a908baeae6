/*
 * Holds the state that HVBackupManager.Init creates and the later steps share: selected machines,
 * VSS handles and components, the snapshot set, volume-to-snapshot maps, and the link folders that
 * Release removes.
 */
using System;
using System.Collections.Generic;
using Alphaleonis.Win32.Vss;

namespace Pelridor.Client.ClientService.Managers.Tools.HVBackup
{
	public class HVBackupManagerResources
	{
		public IDictionary<string, string> MachinesList { get; set; }
		public IVssBackupComponents VSS { get; set; }
		public IVssExamineWriterMetadata Metadata { get; set; }
		public IList<IVssWMComponent> Components { get; set; }
		public Guid SnapshotSet { get; set; }
		public IDictionary<string, string> SnapshotVolumeMap { get; set; }
		public IDictionary<string, string> VolumeMap { get; set; }
		public List<string> LinkDirectories { get; set; }
	}
}

// Stand-in for AlphaVSS (Alphaleonis.Win32.Vss), which is not served. Only the members the client
// calls. Volume shadow copies exist only on Windows and no served package makes them, so
// LoadImplementation says so instead of loading the platform's implementation.
using System;
using System.Collections.Generic;

namespace Alphaleonis.Win32.Vss
{
    public enum VssBackupType { Undefined, Full, Incremental, Differential, Log, Copy, Other }

    public enum VssSnapshotContext { Backup, FileShareBackup, NasRollback, AppRollback, ClientAccessible, ClientAccessibleWriters, All }

    public enum VssComponentType { Undefined, Database, FileGroup }

    public class VssWMFileDescription
    {
        public string Path { get; set; }
        public string FileSpecification { get; set; }
        public bool IsRecursive { get; set; }
    }

    public class VssSnapshotProperties
    {
        public string SnapshotDeviceObject { get; set; }
    }

    public interface IVssAsync : IDisposable
    {
        void Wait();
    }

    public interface IVssWMComponent
    {
        string ComponentName { get; }
        VssComponentType Type { get; }
        string LogicalPath { get; }
        IList<VssWMFileDescription> Files { get; }
    }

    public interface IVssExamineWriterMetadata
    {
        Guid WriterId { get; }
        Guid InstanceId { get; }
        IList<IVssWMComponent> Components { get; }
    }

    public interface IVssBackupComponents : IDisposable
    {
        IList<IVssExamineWriterMetadata> WriterMetadata { get; }
        void InitializeForBackup(string bcdXml);
        void SetBackupState(bool selectComponents, bool backupBootableSystemState, VssBackupType backupType, bool partialFileSupport);
        void SetContext(VssSnapshotContext context);
        void EnableWriterClasses(Guid[] writerClassIds);
        IVssAsync GatherWriterMetadata();
        void AddComponent(Guid instanceId, Guid writerId, VssComponentType componentType, string logicalPath, string componentName);
        Guid StartSnapshotSet();
        Guid AddToSnapshotSet(string volumeName, Guid providerId);
        IVssAsync PrepareForBackup();
        IVssAsync DoSnapshotSet();
        VssSnapshotProperties GetSnapshotProperties(Guid snapshotId);
        void SetBackupSucceeded(Guid instanceId, Guid writerId, VssComponentType componentType, string logicalPath, string componentName, bool succeeded);
        void BackupComplete();
        void AbortBackup();
        void DeleteSnapshotSet(Guid snapshotSetId, bool forceDelete);
    }

    public interface IVssImplementation
    {
        IVssBackupComponents CreateVssBackupComponents();
    }

    public static class VssUtils
    {
        public static IVssImplementation LoadImplementation()
        {
            throw new PlatformNotSupportedException("Volume shadow copies are made only on Windows.");
        }
    }
}

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// The state of a volume shadow copy.
    /// </summary>
    public interface IVolumeShadowCopy
    {
        string DriveLetter { get; }
        bool IsMounted { get; }
        string MountPoint { get; }
        string ShadowDevice { get; }
        string InstanceId { get; }
    }
}

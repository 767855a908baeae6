namespace Pelridor.Client.ClientService.Managers.Tools.HVBackup
{
    /// <summary>
    /// Represent two types of virtual machine name
    /// </summary>
    public enum VMNameType : int 
    { 
        /// <summary>
        /// Selects which virtual machine name is used.
        /// </summary>
        ElementName,
        SystemName
    }
}

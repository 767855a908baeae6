/*
 * Describes one storage row with nine required members: an id, capacity and used space, cluster
 * size, a priority id and priority name, a description, a properties string and an int type. The
 * priority appears as both an id and a name.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class Storages
    {
        [DataMember(IsRequired = true, Order = 0)]
        public int     Id { get; set; }           
        /// <summary>
        /// Capacity and Usedspace are longs, so values past the int range fit; Clustersize stays an
        /// int.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public long    Capacity  { get; set; }    
        [DataMember(IsRequired = true, Order = 2)]
        public long Usedspace { get; set; }       
        [DataMember(IsRequired = true, Order = 3)]
        public int Clustersize { get; set; }      
        [DataMember(IsRequired = true, Order = 4)]
        public int Datastorepriorityid { get; set; } 
        [DataMember(IsRequired = true, Order = 5)]
        public string Description { get; set; }   
        [DataMember(IsRequired = true, Order = 6)]
        public string Properties { get; set; }    
        [DataMember(IsRequired = true, Order = 7)]
        public int Datastoretype { get; set; }    
        [DataMember(IsRequired = true, Order = 8)]
        public string DatastorepriorityName { get; set; }
    }
}

/*
 * Empty serializable description, chosen for any data type without a more specific one.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.DataDescription
{
    [DataContract]
    public class BlankDataDescription : DataDescriptionBase
    {
        public BlankDataDescription()
            : base()
        {
        }
    }
}

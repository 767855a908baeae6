/*
 * Serializable description for regular data; it adds no members to its base.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.DataDescription
{
    [DataContract]
    public class RegularDataDescription : DataDescriptionBase
    {
        public RegularDataDescription()
            : base()
        {
        }
    }
}

/*
 * Carries one file's project name, path, current version and an optional array of versions. Both
 * protobuf and .NET runtime serialization can move it, because the ISerializable hooks are routed
 * through protobuf-net.
 */
using System;
using Pelridor.Client.Net.Repository;
using System.Runtime.Serialization;
using System.IO;
using ProtoBuf;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    [ProtoContract]
    public class ClientFileInfo : ISerializable
    {
        #region Construction
        
        public ClientFileInfo()
        {
        }

        public ClientFileInfo(string projectName, string path, VersionInfo versionInfo, VersionInfo[] versions = null)
        {
            this.projectName = projectName;
            this.path = path;
            this.versionInfo = versionInfo;
            this.versions = versions;
        }

        #endregion

        #region ISerializable

        public ClientFileInfo(SerializationInfo info, StreamingContext context)
        {
            // Rebuilds the object by merging the protobuf payload stored in the SerializationInfo
            // into this new instance, so only members tagged with ProtoMember are restored.
            ProtoBuf.Serializer.Merge(info, this);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ProtoBuf.Serializer.Serialize(info, this);
        }
        #endregion

        #region Properties
		string projectName;
        /// <summary>
        /// Tags 1 to 4 are the wire identifiers of these members, and renumbering or reusing them
        /// makes data written earlier unreadable.
        /// </summary>
        [ProtoMember(1)]
        public string ProjectName {
            get { return projectName; }
            set { projectName = value; }
        }

        string path;
		[ProtoMember(2)]
        public string Path {
            get { return path; }
            set { path = value; }
        }

        VersionInfo versionInfo;
		[ProtoMember(3)]
        public VersionInfo VersionInfo {
            get { return versionInfo; }
            set { versionInfo = value; }
        }

        VersionInfo[] versions;
		[ProtoMember(4)]
        public VersionInfo[] Versions {
            get { return versions; }
            set { versions = value; }
        }

        #endregion
    }
}

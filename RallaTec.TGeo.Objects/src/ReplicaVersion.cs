/*
 * A version is a Guid paired with a tick count, equal only when both match. ReplicaKnowledge is a
 * list of known versions, and isConflict decides from it whether a remote version is newer than
 * every known version with the same Guid.
 */
using System;
using System.Collections.Generic;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Objects
{
    public class ReplicaVersion
    {
        public ReplicaVersion()
        {
            _versionGuid = Guid.Empty;
            _versionTick = 0;
        }
        public ReplicaVersion(Guid versionGuid, Int32 versionTick)
        {
            _versionGuid = versionGuid;
            _versionTick = versionTick;
        }
        /// <summary>
        /// Returns the same shared instance on every read, with Guid.Empty and tick 0.
        /// </summary>
        public static ReplicaVersion Empty
        {
            get { return _empty; }
        }
        private static ReplicaVersion _empty = new ReplicaVersion();
        private Guid _versionGuid;
        public Guid VersionGuid
        {
            get { return _versionGuid; }
            set { _versionGuid = value; }
        }
        private Int32 _versionTick;
        public Int32 VersionTick
        {
            get { return _versionTick; }
            set { _versionTick = value; }
        }
        public override bool Equals(object o)
        {
            if ( o == null)
            {
                return false;
            }
            if ( o is ReplicaVersion)
            {
                return VersionTick == (o as ReplicaVersion).VersionTick && VersionGuid.Equals((o as ReplicaVersion).VersionGuid);
            }
            return false;
        }
        public static bool operator ==(ReplicaVersion a,ReplicaVersion b)
        {
            // ReferenceEquals covers both the same instance and two nulls; the object casts below
            // keep the null checks from calling this operator again.
            if ( object.ReferenceEquals(a,b))
            {
                return true;
            }
            if (((object) a ==null )  || ((object) b == null))
            {
                return false;
            }
            return a.VersionGuid == b.VersionGuid && a.VersionTick == b.VersionTick;
        }
        public static bool operator !=(ReplicaVersion a, ReplicaVersion b)
        {
            return !(a == b);
        }
    }
    public class ReplicaKnowledge : List<ReplicaVersion>
    {
        /// <summary>
        /// A remote version with Guid.Empty is never a conflict. Otherwise it returns false as soon
        /// as any known entry with the same Guid has a tick at least as high, and true otherwise,
        /// including when no entry has that Guid. With the list holding (G, 5): remote (G, 3) or
        /// (G, 5) gives false, (G, 7) gives true, (H, 1) gives true. A null remote version throws.
        /// </summary>
        public bool isConflict(ReplicaVersion remoteVersion)
        {
            if ( Guid.Equals(remoteVersion.VersionGuid, Guid.Empty))
            {
                return false;
            }
            foreach(ReplicaVersion l in this)
            {
                if (Guid.Equals(l.VersionGuid, remoteVersion.VersionGuid))
                {
                    if (remoteVersion.VersionTick <= l.VersionTick)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}

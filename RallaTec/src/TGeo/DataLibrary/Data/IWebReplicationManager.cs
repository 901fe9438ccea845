/*
 * Combines transaction enlistment and IDisposable with a single method that takes a
 * ReplicaKnowledge instance.
 */
using System;

namespace RallaTec.TGeo.DataLibrary.Data
{
    using System;
    using System.Data.Common;
    using System.Security.Permissions;
    using RallaTec.TGeo.Objects;

    public interface IWebReplicationManager : ITransactionalAdapter, IDisposable
    {
        void updateLocalKnowledge(ReplicaKnowledge localKnowledge);
    }
}

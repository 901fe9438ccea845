using System;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A cluster groups model objects that share the same key.
    /// </summary>
    public interface ICluster : IComparable
    {
        /// <summary>
        /// Gets or sets how many items belong to this cluster
        /// </summary>
        int Count { get; set; }

        /// <summary>
        /// Gets or sets the label shown for this cluster
        /// </summary>
        string DisplayLabel { get; set; }

        /// <summary>
        /// Gets or sets the key of this cluster
        /// </summary>
        object ClusterKey { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// This interface is a way for the ObjectListView to ask a tree data
    /// source to generate columns for a given type.
    /// </summary>
    public interface IGenerator
    {
        /// <summary>
        /// Create columns from the given type.
        /// </summary>
        /// <param name="type"></param>
        IList<OLVColumn> GenerateColumns(Type type, bool allProperties);

        /// <summary>
        /// Create columns from the given type and ensure
        /// that they are in the ObjectListView
        /// </summary>
        /// <param name="olv"></param>
        /// <param name="type"></param>
        void GenerateAndReplaceColumns(ObjectListView olv, Type type, bool allProperties);
    }
}

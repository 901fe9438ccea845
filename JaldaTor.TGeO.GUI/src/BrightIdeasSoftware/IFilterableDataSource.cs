using System;
using System.Collections;
using System.Collections.Generic;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A IFilterableDataSource knows how to apply filters to itself.
    /// </summary>
    public interface IFilterableDataSource
    {
        /// <summary>
        /// Both filters arrive together. Per the remarks on IListFilter, the list filter runs on
        /// the original collection and the model filter then runs on its result.
        /// </summary>
        void ApplyFilters(IModelFilter modelFilter, IListFilter listFilter);
    }

    /// <summary>
    /// Model filters decided if the given model should be included 
    /// when refreshing an ObjectListView.
    /// </summary>
    public interface IModelFilter
    {
        /// <summary>
        /// Return true to keep the model and false to drop it. The decision is made one model at a
        /// time.
        /// </summary>
        bool Filter(Object modelObject);
    }

    /// <summary>
    /// A ListFilter can be set on an ObjectListView to change the list of model objects
    /// that it will display.
    /// </summary>
    /// <remarks>
    /// <para>ListFilters are more general (and more powerful) than ModelFilters, 
    /// since they operate on the whole list at once.</para>
    /// <para>ListFilters typically return a different list than the one they were given.
    /// They do not change the model objects in anyway, unless that is they are deliberately
    /// IFilterableDataSources.</para>
    /// <para>ListFilters are useful for filtering that requires sorting or re-arranging
    /// the given model objects. For example, returning only the first 100 model objects from
    /// the given collection would require a ListFilter, since the given collection may not
    /// be strictly ordered by some column in the control and the filter could not operate
    /// on a model by model basis.</para>
    /// <para>ListFilters take precedence over ModelFilters -- both filters can be set and
    /// both will be used, but the list filter will work on the original collection, and
    /// then the model filter will work on the list filter's results.</para>
    /// <para>ListFilters are an esoteric, specialized class. 95+% of the time, ModelFilters
    /// will fulfill your needs.</para>
    /// </remarks>
    public interface IListFilter  
    {
        /// <summary>
        /// May return a different, reordered or shortened sequence, such as only the first 100
        /// models. The models themselves should stay unchanged.
        /// </summary>
        IEnumerable Filter(IEnumerable modelObjects);
    }
}

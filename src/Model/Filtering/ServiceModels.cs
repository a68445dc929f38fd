/*
 * Contracts for filtering statements and sessions. A filter service holds an observable collection
 * of filters and answers whether a statement, an open session or a closed session passes. It
 * raises FiltersChanged when the filters change and can persist them.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Schema;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Client.Model.Filtering
{
    public interface IFilterServiceModel
    {
        ObservableCollection<IFilter> Filters { get; set; }
        bool FilterStatement(IFilterableStatementSnapshot statement);
        bool FilterOpenSession(IFilterableSessionSnapshot session);
        bool FilterClosedSession(IFilterableSessionSnapshot session);

        event EventHandler FiltersChanged;

		void PersistFilters();
    }

    /// <summary>
    /// A single filter has checks that mirror the service's three checks, plus flags for validity
    /// and activation and a tooltip.
    /// </summary>
    public interface IFilter
    {
        bool IsValidStatement(IFilterableStatementSnapshot snapshot);
        bool IsValidOpenSession(IFilterableSessionSnapshot snapshot);
        bool IsValidClosedSession(IFilterableSessionSnapshot snapshot);
        bool IsValid { get; }
        string ToolTip { get; }
        bool IsActive { get; set; }
    }
}

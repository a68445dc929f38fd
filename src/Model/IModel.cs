/*
 * Contracts for the client's data models. They cover polling states, filtering support, a session
 * presenter item with switchable views, and a source of selectable statements with a change event.
 * They also cover the statement model, which takes snapshot updates and tracks selection, alerts,
 * parameters and rooting.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Caliburn.PresentationFramework;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Client.Model
{
    /// <summary>
    /// The progress states of a polling view, from still polling to finalized.
    /// </summary>
    public enum PollingState
    {
        Polling,
        NotFinalized,
        Finalized
    }

    public interface ISupportFiltering
    {
        bool FilteringSupported { get; }
        /// <summary>
        /// Takes a callback to run when FilteringSupported changes, instead of exposing an event.
        /// </summary>
        void CallWhenFilteringSupportedChanged(Action action);
    }

    public interface IExposeSelectableStatements
    {
        BindableCollection<IStatementModel> Statements { get; }
        IStatementModel SelectedStatement { get; set; }
        /// <summary>
        /// Raised with the current statements collection; SessionStatementListView subscribes to it
        /// so it can keep its list scrolled to the bottom.
        /// </summary>
        event Action<BindableCollection<IStatementModel>> StatementsChanged;
    }

    public interface ISessionPresenterItem : INotifyPropertyChanged
    {
        string Name { get; }

        IList<PollingBase> Views { get; }

        PollingBase CurrentView { get; set; }

        IExposeSelectableStatements StatementsModel { get; }

        void Activate();
        void Deactivate();

        DateTime Timestamp { get; }

        ISessionPresenterItem RemoveFrom(IList<ISessionPresenterItem> items);
        bool HasSeparator { get; }
    }

    /// <summary>
    /// Extends the filterable statement snapshot contract, so IFilter.IsValidStatement can test
    /// statement models directly.
    /// </summary>
    public interface IStatementModel : IHaveTimestamp, IFilterableStatementSnapshot
    {
        Guid SessionId { get; }
        Guid Id { get; }
        string Url { get; }
        bool HasWarnings { get; }
        bool HasSuggestions { get; }
        string Text { get; }
        string ShortText { get; }
        bool IsSelected { get; set; }
        StackTraceInfo StackTrace { get; }
        QueryDurationViewModel DurationViewModel { get; }
        event PropertyChangedEventHandler PropertyChanged;
        bool IsSelectStatement { get; }
        int[] CountOfRows { get; }
        string ShortUrl { get; set; }

        IEnumerable<DisplayParameter> Parameters { get; }
        bool UpdateWith(IStatementSnapshot statementSnapshot);
        bool MatchWith(IStatementModel statement);
        void UnrootStatement();
        void RootStatement(IStatementModel statement);
        void CopyToClipboard();

        ObservableCollection<StatementAlert> Alerts { get; }

        void ShortenUrl(int maxLength);
    }

}

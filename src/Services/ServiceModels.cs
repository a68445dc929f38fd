/*
 * Contracts for stepping to the next or previous item, and for a diff of two named sessions. The
 * diff holds a statement list and labels each statement Matched, Added or Removed.
 */
using Caliburn.PresentationFramework;
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.Services
{
    public interface INavigateItems
    {
        void NextItem();
        void PreviousItem();
    }

    public interface ISessionDiff
    {
        BindableCollection<IStatementModel> Statements { get; }
        DiffStatus GetStatementStatus(IStatementModel statementModel);
        string FirstSessionName { get; set; }
        string SecondSessionName { get; set; }
    }

    public enum DiffStatus
    {
        Matched,
        Added,
        Removed
    }
}

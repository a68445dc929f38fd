/*
 * A selection of two session presenter items, with a flag telling whether they can be diffed.
 */
using Caliburn.PresentationFramework;
using HibernatingRhinos.Profiler.Client.Services;

namespace HibernatingRhinos.Profiler.Client.Model.Sessions
{
    public interface IDiffableSelection
    {
        bool CanDiff { get; }
        ISessionPresenterItem First { get; }
        ISessionPresenterItem Second { get; }
    }
}

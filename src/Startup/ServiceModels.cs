using System;
using System.Windows;
using System.Windows.Threading;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Controls;

namespace HibernatingRhinos.Profiler.Client.Startup
{
    public enum ReportFormat
    {
        Xml,
        Html
    }

    public interface IStartupCommand
    {
        int Execute();
    }

    /// <summary>
    /// AtMostOnce is zero, the value with no flags set, so testing for it with HasFlag always
    /// returns true.
    /// </summary>
    [Flags]
    public enum ArgumentType
    {
        AtMostOnce = 0,
        Required = 1 << 0,
        Unique = 1 << 1,
        /// <summary> If there is more then one instance of the argument, the last one wins </summary>
        Multiple = 1 << 2,
        LastOccurenceWins = Multiple,
        MultipleUnique = Multiple | Unique
    }

    public delegate void ErrorReporter(string message);
}

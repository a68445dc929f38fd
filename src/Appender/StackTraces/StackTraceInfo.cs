/*
 * Declares an empty class, with no members, in the appender's stack-trace namespace.
 */
namespace HibernatingRhinos.Profiler.Appender.StackTraces
{
	public class StackTraceInfo
	{
	}
}

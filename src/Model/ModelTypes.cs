/*
 * Declares four empty classes, with no members, in the client's model namespace.
 */
namespace HibernatingRhinos.Profiler.Client.Model
{
	public class PollingBase
	{
	}

	public class QueryDurationViewModel
	{
	}

	public class DisplayParameter
	{
	}

	public class StatementAlert
	{
	}
}

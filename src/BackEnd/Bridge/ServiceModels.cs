/*
 * Declares three empty interfaces, with no members, in the back end's bridge namespace.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface IFilterableStatementSnapshot
	{
	}

	public interface IFilterableSessionSnapshot
	{
	}

	public interface IStatementSnapshot
	{
	}
}

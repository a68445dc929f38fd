/*
 * Contracts for turning XML plan elements into query plan steps; each operation receives the
 * service so it can call back into it.
 */
using System.Xml.Linq;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer
{
    public interface IElementOperation
    {
        void Generate(XElement element, QueryPlanStep step, IElementOperationService service);
    }

    public interface IElementOperationService
    {
        QueryPlanStep Generate(XElement element);
    }
}

/*
 * Contract for a service that returns a query plan as a QueryPlanStep.
 */
namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
    public interface IShowPlanService
    {
        QueryPlanStep GetPlan();
    }
}

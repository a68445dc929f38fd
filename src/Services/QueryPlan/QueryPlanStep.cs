using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	/// <summary>
	/// One step of a query plan: the text that names it and its child steps.
	/// </summary>
	public class QueryPlanStep
	{
		public QueryPlanStep()
		{
			Children = new List<QueryPlanStep>();
		}

		public string Text { get; set; }

		public List<QueryPlanStep> Children { get; private set; }
	}
}

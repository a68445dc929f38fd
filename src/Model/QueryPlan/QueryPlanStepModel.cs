/*
 * Builds a tree of step models that mirrors a QueryPlanStep tree. Each model copies its step's
 * text and wraps every child step the same way, recursively.
 */
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;

namespace HibernatingRhinos.Profiler.Client.Model.QueryPlan
{
	/// <summary>
	/// Wraps one step of the plan for QueryPlanStepView.
	/// </summary>
	public class QueryPlanStepModel
	{
		public QueryPlanStepModel(QueryPlanStep step)
		{
			Text = step.Text;
			// The recursion stops at steps with no children. ToList builds each level of the
			// subtree eagerly, in the plan's child order.
			Children = step.Children.Select(child => new QueryPlanStepModel(child)).ToList();
		}

		public string Text { get; private set; }

		public IList<QueryPlanStepModel> Children { get; private set; }
	}
}

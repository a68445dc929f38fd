/*
 * Tests QueryPlanModel with FixedPlanService, which returns a three-level plan: SELECT over a
 * Nested Loops join of an index seek and a scan. One test checks that the step models copy the
 * texts and the child order level by level. The other checks that HideZoomPanel clears
 * DisplayZoomPanel, sets UserHasHiddenZoomPanel and raises PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using HibernatingRhinos.Profiler.Client.Model.QueryPlan;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using Xunit;

namespace HibernatingRhinos.Profiler.Client.Tests
{
	public class QueryPlanModelTests
	{
		private class FixedPlanService : IShowPlanService
		{
			public QueryPlanStep GetPlan()
			{
				var join = Step("Nested Loops", Step("Index Seek [Orders]"), Step("Clustered Index Scan [Customers]"));
				return Step("SELECT", join);
			}

			/// <summary>
			/// Creates a step and appends the given children in order. With no children, the step
			/// is a leaf.
			/// </summary>
			private static QueryPlanStep Step(string text, params QueryPlanStep[] children)
			{
				var step = new QueryPlanStep { Text = text };
				step.Children.AddRange(children);
				return step;
			}
		}

		[Fact]
		public void StepModels_MirrorThePlanTree()
		{
			var model = new QueryPlanModel(new FixedPlanService());

			Assert.Equal("SELECT", model.Root.Text);
			var join = Assert.Single(model.Root.Children);
			Assert.Equal("Nested Loops", join.Text);
			Assert.Equal(new[] { "Index Seek [Orders]", "Clustered Index Scan [Customers]" }, join.Children.Select(c => c.Text));
			Assert.All(join.Children, c => Assert.Empty(c.Children));
		}

		[Fact]
		public void HideZoomPanel_HidesItAndRemembersTheUserDidSo()
		{
			// The panel is shown through the initializer before the handler is attached, so only
			// the changes made by HideZoomPanel are recorded.
			var model = new QueryPlanModel(new FixedPlanService()) { DisplayZoomPanel = true };
			var changed = new List<string>();
			model.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			model.HideZoomPanel();

			Assert.False(model.DisplayZoomPanel);
			Assert.True(model.UserHasHiddenZoomPanel);
			Assert.Contains("DisplayZoomPanel", changed);
		}
	}
}

using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace HibernatingRhinos.Profiler.Client.Views.QueryPlan
{
	/// <summary>
	/// Draws a line from each QueryPlanStepView under the adorned element to the views of its
	/// child steps, and redraws when the layout moves them.
	/// </summary>
	public class ConnectionsAdorner : Adorner
	{
		private static readonly Pen LinePen = new Pen(Brushes.Gray, 1);

		// Start and end point of each line, in pairs.
		private List<Point> points = new List<Point>();

		public ConnectionsAdorner(UIElement adornedElement)
			: base(adornedElement)
		{
			IsHitTestVisible = false;
			adornedElement.LayoutUpdated += (sender, e) =>
			{
				// Redrawing only when a line moved keeps this from triggering itself forever.
				var current = FindConnections();
				if (current.SequenceEqual(points))
					return;
				points = current;
				InvalidateVisual();
			};
		}

		protected override void OnRender(DrawingContext drawingContext)
		{
			for (int i = 0; i < points.Count; i += 2)
				drawingContext.DrawLine(LinePen, points[i], points[i + 1]);
		}

		private List<Point> FindConnections()
		{
			var views = new List<QueryPlanStepView>();
			CollectStepViews(AdornedElement, views);
			var viewsByModel = views.Where(view => view.Model != null).ToDictionary(view => view.Model);

			var result = new List<Point>();
			foreach (var view in viewsByModel.Values)
			{
				foreach (var child in view.Model.Children)
				{
					QueryPlanStepView childView;
					if (!viewsByModel.TryGetValue(child, out childView))
						continue;
					result.Add(view.Box.TranslatePoint(new Point(view.Box.ActualWidth, view.Box.ActualHeight / 2), AdornedElement));
					result.Add(childView.Box.TranslatePoint(new Point(0, childView.Box.ActualHeight / 2), AdornedElement));
				}
			}
			return result;
		}

		private static void CollectStepViews(DependencyObject element, List<QueryPlanStepView> views)
		{
			var view = element as QueryPlanStepView;
			if (view != null)
				views.Add(view);
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
				CollectStepViews(VisualTreeHelper.GetChild(element, i), views);
		}
	}
}

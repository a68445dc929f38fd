/*
 * User control for one step of a query plan; Model returns its DataContext cast to
 * QueryPlanStepModel.
 */
using System.Windows;
using System.Windows.Controls;
using HibernatingRhinos.Profiler.Client.Model.QueryPlan;

namespace HibernatingRhinos.Profiler.Client.Views.QueryPlan
{
	/// <summary>
	/// Interaction logic for QueryPlanStepView.xaml
	/// </summary>
	public partial class QueryPlanStepView : UserControl
	{
		public QueryPlanStepView()
		{
			InitializeComponent();
		}

		public QueryPlanStepModel Model
		{
			get { return ((QueryPlanStepModel)DataContext); }
		}
	}
}

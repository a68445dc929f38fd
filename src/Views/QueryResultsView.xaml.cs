/*
 * Dialog window for query results; double-clicking its title bar toggles the window state through
 * the DialogWindow base.
 */
using System.Windows;
using HibernatingRhinos.Profiler.Client.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
    /// <summary>
    /// Interaction logic for QueryResultsView.xaml
    /// </summary>
	public partial class QueryResultsView : DialogWindow
	{
		public QueryResultsView()
		{
			InitializeComponent();
		}

		protected override void OnDoubleClickTitleBar()
		{
			ToggleWindowState();
		}
	}
}

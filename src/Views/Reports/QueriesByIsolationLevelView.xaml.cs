/*
 * Code-behind for the queries-by-isolation-level report view; its constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Reports
{
	public partial class QueriesByIsolationLevelView : UserControl
	{
		public QueriesByIsolationLevelView()
		{
			InitializeComponent();
		}
	}
}

/*
 * Code-behind for the queries-by-method report view; it only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Reports
{
	public partial class QueriesByMethodView : UserControl
	{
		public QueriesByMethodView()
		{
			InitializeComponent();
		}
	}
}

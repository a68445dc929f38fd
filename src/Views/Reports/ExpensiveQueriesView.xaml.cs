using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Reports
{
	/// <summary>
	/// Interaction logic for ExpensiveQueriesView.xaml
	/// </summary>
	public partial class ExpensiveQueriesView : UserControl
	{
		public ExpensiveQueriesView()
		{
			InitializeComponent();
		}
	}
}

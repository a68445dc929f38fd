using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Filtering
{
	/// <summary>
	/// Interaction logic for FilterBySqlContainsView.xaml
	/// </summary>
	public partial class FilterBySqlContainsView : UserControl
	{
		/// <summary>
		/// The layout and bindings come from the XAML, which InitializeComponent builds.
		/// </summary>
		public FilterBySqlContainsView()
		{
			InitializeComponent();
		}
	}
}

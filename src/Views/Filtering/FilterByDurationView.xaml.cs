using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Filtering
{
	/// <summary>
	/// Interaction logic for FilterByDurationView.xaml
	/// </summary>
	public partial class FilterByDurationView : UserControl
	{
		/// <summary>
		/// The layout and bindings come from the XAML, which InitializeComponent builds.
		/// </summary>
		public FilterByDurationView()
		{
			InitializeComponent();
		}
	}
}

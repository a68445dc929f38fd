using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Filtering
{
	/// <summary>
	/// Interaction logic for FilterServiceView.xaml
	/// </summary>
	public partial class FilterServiceView : UserControl
	{
		/// <summary>
		/// The layout and bindings come from the XAML, which InitializeComponent builds.
		/// </summary>
		public FilterServiceView()
		{
			InitializeComponent();
		}
	}
}

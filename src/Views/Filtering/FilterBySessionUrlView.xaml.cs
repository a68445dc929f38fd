using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Filtering
{
	/// <summary>
	/// Interaction logic for FilterBySessionUrlView.xaml
	/// </summary>
	public partial class FilterBySessionUrlView : UserControl
	{
		/// <summary>
		/// The layout and bindings come from the XAML, which InitializeComponent builds.
		/// </summary>
		public FilterBySessionUrlView()
		{
			InitializeComponent();
		}
	}
}

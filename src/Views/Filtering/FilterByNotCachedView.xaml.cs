using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Filtering
{
	/// <summary>
	/// Interaction logic for FilterByNotCachedView.xaml
	/// </summary>
	public partial class FilterByNotCachedView : UserControl
	{
		/// <summary>
		/// The layout and bindings come from the XAML, which InitializeComponent builds.
		/// </summary>
		public FilterByNotCachedView()
		{
			InitializeComponent();
		}
	}
}

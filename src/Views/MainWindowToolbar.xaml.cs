using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
	/// <summary>
	/// Interaction logic for MainWindowToolbar.xaml
	/// </summary>
	public partial class MainWindowToolbar : UserControl
	{
		/// <summary>
		/// The layout and bindings come from the XAML, which InitializeComponent builds.
		/// </summary>
		public MainWindowToolbar()
		{
			InitializeComponent();
		}
	}
}

using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
	/// <summary>
	/// Interaction logic for MainMenu.xaml
	/// </summary>
	public partial class MainMenu : UserControl
	{
		/// <summary>
		/// The layout and bindings come from the XAML, which InitializeComponent builds.
		/// </summary>
		public MainMenu()
		{
			InitializeComponent();
		}
	}
}

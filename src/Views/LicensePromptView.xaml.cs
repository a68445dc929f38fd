using HibernatingRhinos.Profiler.Client.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
	/// <summary>
	/// Interaction logic for LicensePromptView.xaml
	/// </summary>
	public partial class LicensePromptView : DialogWindow
	{
		/// <summary>
		/// The layout and bindings come from the XAML, which InitializeComponent builds.
		/// </summary>
		public LicensePromptView()
		{
			InitializeComponent();
		}
	}
}

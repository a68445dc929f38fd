/*
 * Code-behind for the settings dialog; it only loads its XAML.
 */
using HibernatingRhinos.Profiler.Client.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{

	public partial class SettingsView : DialogWindow
	{
		public SettingsView()
		{
			InitializeComponent();
		}
	}
}

/*
 * Code-behind for the message box dialog; it only loads its XAML.
 */
using HibernatingRhinos.Profiler.Client.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{

	public partial class MessageBoxView : DialogWindow
	{
		public MessageBoxView()
		{
			InitializeComponent();
		}
	}
}

/*
 * Code-behind for the statement alert view; its constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
	public partial class StatementAlertView : UserControl
	{
		public StatementAlertView()
		{
			InitializeComponent();
		}
	}
}

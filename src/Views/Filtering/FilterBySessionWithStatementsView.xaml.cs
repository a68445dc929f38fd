/*
 * Code-behind for a filter user control; its constructor only builds the XAML-defined layout
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Filtering
{
	/// <summary>
	/// Interaction logic for FilterBySessionWithStatementsView.xaml
	/// </summary>
	public partial class FilterBySessionWithStatementsView : UserControl
	{
		public FilterBySessionWithStatementsView()
		{
			InitializeComponent();
		}
	}
}

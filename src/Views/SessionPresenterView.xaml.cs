/*
 * Code-behind for the session presenter view, which moves the selection away from a tab that gets
 * hidden.
 */
using System.Windows;
using System.Windows.Controls;
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.Views
{
	public partial class SessionPresenterView : UserControl
	{
		public SessionPresenterView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// When the selected tab's Visibility is no longer Visible, selects the first visible tab
		/// in its TabControl. If no tab is visible, the selection is left unchanged.
		/// </summary>
		private void TabItem_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			var tab = (TabItem)sender;

			if (!tab.IsSelected)
				return;

			if (tab.Visibility == Visibility.Visible)
				return;

			var tabControl = (TabControl)tab.Parent;
			foreach (TabItem item in tabControl.Items)
			{
				if (item.Visibility != Visibility.Visible)
					continue;

				item.IsSelected = true;
				break;
			}
		}
	}
}

/*
 * Keeps the selected statements list pinned to its end. On each DataContextChanged, the
 * StatementsChanged subscription moves from the old model to the new one. Each change then scrolls
 * down, but only if the list was already at its end.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Caliburn.PresentationFramework;
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.Views
{
	public partial class SessionStatementListView : UserControl
	{
		public SessionStatementListView()
		{
			InitializeComponent();
			SelectedStatements.DataContextChanged += SelectedStatementsOnDataContextChanged;
		}

		/// <summary>
		/// Unsubscribing from the old model stops a replaced model from still scrolling this view.
		/// </summary>
		private void SelectedStatementsOnDataContextChanged(object sender, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
		{
			var oldModel = dependencyPropertyChangedEventArgs.OldValue as IExposeSelectableStatements;
			if (oldModel != null)
				oldModel.StatementsChanged -= StatementsOnCollectionChanged;

			var newModel = dependencyPropertyChangedEventArgs.NewValue as IExposeSelectableStatements;
			if (newModel != null)
				newModel.StatementsChanged += StatementsOnCollectionChanged;
		}

		private void StatementsOnCollectionChanged(BindableCollection<IStatementModel> collection)
		{
			// Walks the template down to its first child Border and that Border's ScrollViewer;
			// any other layout skips the scroll.
			var border = VisualTreeHelper.GetChild(SelectedStatements, 0) as Border;
			if (border == null)
				return;
			var scroll = border.Child as ScrollViewer;
			if (scroll == null)
				return;
			if (scroll.ComputedVerticalScrollBarVisibility != Visibility.Visible)
				return;
			// Scrolls only when the view is already at the end, e.g. an offset of 300 against a
			// scrollable height of 300.
			if (scroll.VerticalOffset != scroll.ScrollableHeight)
				return;
			if (collection.Count == 0)
				return;
			scroll.ScrollToBottom();
		}
	}
}

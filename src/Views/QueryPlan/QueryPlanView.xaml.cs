/*
 * Shows a query plan in a scalable scroll area with a minimap whose rectangle marks the visible
 * part. Ctrl plus wheel or the slider changes the scale, and dragging the plan pans it; these
 * handlers end in UpdateMiniMap. Clicking or dragging in the minimap scrolls the plan instead. The
 * draggingMiniMap flag keeps scroll events from moving the rectangle during its own drag.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using HibernatingRhinos.Profiler.Client.Controls;
using HibernatingRhinos.Profiler.Client.Model.QueryPlan;

namespace HibernatingRhinos.Profiler.Client.Views.QueryPlan
{
	/// <summary>
	/// Interaction logic for QueryPlanView.xaml
	/// </summary>
	public partial class QueryPlanView : DialogWindow
	{
		/// <summary>
		/// Scale step per wheel notch, so one notch up from 1.0 gives 1.05 on both axes.
		/// </summary>
		private const double ZoomFactor = 0.05;

		/// <summary>
		/// Cursor position and scroll offsets at the start of a pan; each move is measured against
		/// these.
		/// </summary>
		private Point start;
		private Point origin;

		/// <summary>
		/// Cursor point in the minimap and rectangle position when a rectangle drag begins.
		/// </summary>
		private Point vaClickPoint;
		private Point vaPosition;
		private bool draggingMiniMap = false;

		public QueryPlanView()
		{
			InitializeComponent();
		    Loaded += AddConnectionsAdorner;
		}

		private void AddConnectionsAdorner(object sender, RoutedEventArgs e)
		{
			// Done on Loaded so root is in the visual tree when its adorner layer is looked up.
			var adornerLayer = AdornerLayer.GetAdornerLayer(root);
			adornerLayer.Add(new ConnectionsAdorner(root));
		}

		private void UpdateMiniMap()
		{
			// Scaled content size; the viewport ratio sizes the rectangle, e.g. a 400 px viewport
			// over 1000 px content at scale 2.0 makes the rectangle 20% of the minimap width.
			double width = root.ActualWidth * rootScale.ScaleX;
			double height = root.ActualHeight * rootScale.ScaleY;
			double scaleXFactor = rootContainer.ViewportWidth / width;
			double scaleYFactor = rootContainer.ViewportHeight / height;

			// Ensure visible area rectangle never grows larger than the minimap itself
			VisibleArea.Width = Math.Min(MiniMap.ActualWidth * scaleXFactor, MiniMap.ActualWidth);
			VisibleArea.Height = Math.Min(MiniMap.ActualHeight * scaleYFactor, MiniMap.ActualHeight);

			// The scroll offset's fraction of the extent maps onto the minimap, e.g. offset 500 of
			// extent 2000 on a 200 px minimap puts the left edge at 50.
			double offsetX = MiniMap.ActualWidth * (rootContainer.HorizontalOffset / rootContainer.ExtentWidth);
			double offsetY = MiniMap.ActualHeight * (rootContainer.VerticalOffset / rootContainer.ExtentHeight);

			Canvas.SetLeft(VisibleArea, offsetX);
			Canvas.SetTop(VisibleArea, offsetY);
		}

		private void HandleMouseWheel(object sender, MouseWheelEventArgs e)
		{
			// Without Ctrl the event is returned unhandled, so other handlers can still act on it.
			if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
                return;

			double amount = e.Delta > 0 ? ZoomFactor : -ZoomFactor;
			rootScale.ScaleX += amount;
			rootScale.ScaleY += amount;

			// Only ScaleX is checked, and the clamped value is written to both axes so they stay
			// equal.
			if (rootScale.ScaleX < zoomSlider.Minimum)
				rootScale.ScaleY = rootScale.ScaleX = zoomSlider.Minimum;

			if (rootScale.ScaleX > zoomSlider.Maximum)
				rootScale.ScaleY = rootScale.ScaleX = zoomSlider.Maximum;

			// Any scale other than 1.0 asks for the zoom panel.
			if (rootScale.ScaleX != 1.0)
				DisplayMiniMap();

			UpdateMiniMap();
			e.Handled = true;
		}

		private void DisplayMiniMap()
		{
			var queryModel = (QueryPlanModel) DataContext;
			// A hide chosen by the user takes precedence over automatic display.
			if (!queryModel.UserHasHiddenZoomPanel)
                queryModel.DisplayZoomPanel = true;
		}

		private void HandleHideClick(object sender, RoutedEventArgs e)
		{
			((QueryPlanModel) DataContext).HideZoomPanel();
		}

		private void HandleMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Capturing the mouse keeps move events arriving while the cursor is outside root.
			start = e.GetPosition(rootContainer);
			origin = new Point(rootContainer.HorizontalOffset, rootContainer.VerticalOffset);
			root.CaptureMouse();
		}

		private void HandleMouseMove(object sender, MouseEventArgs e)
		{
			if (!root.IsMouseCaptured)
                return;

			// Dragging right gives a negative vector and a lower offset, so the content follows
			// the cursor.
			Vector v = start - e.GetPosition(rootContainer);
			rootContainer.ScrollToHorizontalOffset(origin.X + v.X);
			rootContainer.ScrollToVerticalOffset(origin.Y + v.Y);

			UpdateMiniMap();
		}

		private void HandleMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			root.ReleaseMouseCapture();
			UpdateMiniMap();
		}

		// This expects to be invoked when the user clicks on the MiniMap canvas but not the 
		// visible area rectangle. We pop the visible area rectange immediately to the 
		// clicked-upon point, then update scroll offets accordingly.
		private void HandleMiniMapClick(object sender, MouseButtonEventArgs e)
		{
			if (VisibleArea.IsMouseCaptured)
                return;
			Point position = e.GetPosition(MiniMap);
			Canvas.SetLeft(VisibleArea, position.X);
			Canvas.SetTop(VisibleArea, position.Y);

			// The offset treats the click as the rectangle's center, e.g. a 40 px rectangle
			// clicked at 100 on a 200 px minimap with extent 2000 scrolls to 800.
			double middleOfRectangleX = VisibleArea.ActualWidth / 2;
			double middleOfRectangleY = VisibleArea.ActualHeight / 2;

			double differenceX = (position.X - middleOfRectangleX) / MiniMap.ActualWidth;
			double differenceY = (position.Y - middleOfRectangleY) / MiniMap.ActualHeight;

			double newOffsetX = rootContainer.ExtentWidth * differenceX;
			double newOffsetY = rootContainer.ExtentHeight * differenceY;
			rootContainer.ScrollToHorizontalOffset(newOffsetX);
			rootContainer.ScrollToVerticalOffset(newOffsetY);

			e.Handled = true;
		}

		private void SliderValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			UpdateMiniMap();
		}

		private void rootContainer_ScrollChanged(object sender, ScrollChangedEventArgs e)
		{
			if (!draggingMiniMap)
                UpdateMiniMap();
		}

		private void VisibleArea_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			draggingMiniMap = true;

			// Record where we are on the overall control so we can compute how much it has 
			// moved when the user moves the cursor while dragging
			vaClickPoint = e.GetPosition(MiniMap);

			// Get the current visible area rectangle's coordinates
			double x = Canvas.GetLeft(VisibleArea);
			double y = Canvas.GetTop(VisibleArea);
			vaPosition = new Point(x, y);

			VisibleArea.CaptureMouse();
			e.Handled = true;
		}

		private void VisibleArea_MouseMove(object sender, MouseEventArgs e)
		{
			// This expects to be invoked when we know the visible area rectangle 
			// has already captured the mouse
			if (!VisibleArea.IsMouseCaptured)
                return;
			// The new position is the start position shifted by the cursor's displacement since
			// the press.
			Vector movementDifference = vaClickPoint - e.GetPosition(MiniMap);
			Point newPosition = vaPosition - movementDifference;

			Canvas.SetLeft(VisibleArea, newPosition.X);
			Canvas.SetTop(VisibleArea, newPosition.Y);

			// The new position is the rectangle's left edge, which UpdateMiniMap places at the offset's fraction.
			double differenceX = newPosition.X / MiniMap.ActualWidth;
			double differenceY = newPosition.Y / MiniMap.ActualHeight;

			double newOffsetX = rootContainer.ExtentWidth * differenceX;
			double newOffsetY = rootContainer.ExtentHeight * differenceY;
			rootContainer.ScrollToHorizontalOffset(newOffsetX);
			rootContainer.ScrollToVerticalOffset(newOffsetY);
		}

		private void VisibleArea_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			draggingMiniMap = false;
			VisibleArea.ReleaseMouseCapture();
		}

		private void HandleResetClick(object sender, RoutedEventArgs e)
		{
			rootScale.ScaleX = rootScale.ScaleY = 1.0;
			rootContainer.ScrollToHorizontalOffset(0);
			rootContainer.ScrollToVerticalOffset(0);
            UpdateMiniMap();
		}
	}
}

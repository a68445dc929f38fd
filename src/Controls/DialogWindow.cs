using System;
using System.Windows;
using System.Windows.Interop;

namespace HibernatingRhinos.Profiler.Client.Controls
{
	/// <summary>
	/// The window the client's dialogs derive from. A double click on the title bar calls
	/// OnDoubleClickTitleBar instead of letting Windows maximize the window.
	/// </summary>
	public class DialogWindow : Window
	{
		private const int WM_NCLBUTTONDBLCLK = 0x00A3;
		private const int HTCAPTION = 2;

		protected override void OnSourceInitialized(EventArgs e)
		{
			base.OnSourceInitialized(e);
			HwndSource.FromHwnd(new WindowInteropHelper(this).Handle).AddHook(WndProc);
		}

		private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			if (msg == WM_NCLBUTTONDBLCLK && wParam.ToInt32() == HTCAPTION)
			{
				OnDoubleClickTitleBar();
				handled = true;
			}
			return IntPtr.Zero;
		}

		protected virtual void OnDoubleClickTitleBar()
		{
		}

		protected void ToggleWindowState()
		{
			WindowState = WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
		}
	}
}

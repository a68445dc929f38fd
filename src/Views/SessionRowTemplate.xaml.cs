/*
 * Code-behind for the session row template control; its constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
   public partial class SessionRowTemplate : UserControl
    {
		public SessionRowTemplate()
		{
			InitializeComponent();
		}
    }
}

/*
 * Code-behind for the report presenter view; its constructor only loads the content defined in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace HibernatingRhinos.Profiler.Client.Views
{
    public partial class ReportPresenterView : UserControl
    {
        public ReportPresenterView()
        {
            InitializeComponent();
        }
    }
}

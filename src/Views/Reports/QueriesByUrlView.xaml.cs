/*
 * Code-behind for the queries-by-URL report view; its constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views.Reports
{
    public partial class QueriesByUrlView : UserControl
    {
        public QueriesByUrlView()
        {
            InitializeComponent();
        }
    }
}

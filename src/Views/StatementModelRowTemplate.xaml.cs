/*
 * Code-behind for the statement row template control; the constructor only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
    public partial class StatementModelRowTemplate : UserControl
    {
        public StatementModelRowTemplate()
        {
            InitializeComponent();
        }
    }
}

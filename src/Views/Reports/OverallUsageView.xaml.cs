/*
 * User control for the overall usage report; when the current profile lacks the ReadErrors
 * feature, the constructor removes the entities pane, its splitter and their grid rows.
 */
using System.Windows.Controls;
using HibernatingRhinos.Profiler.BackEnd.Profiles;

namespace HibernatingRhinos.Profiler.Client.Views.Reports
{
    /// <summary>
    /// Interaction logic for OverallUsageView.xaml
    /// </summary>
    public partial class OverallUsageView : UserControl
    {
        public OverallUsageView()
        {
            InitializeComponent();
            // This runs after InitializeComponent, because the named grid elements exist only from
            // then on.
            if (Profile.Current.Supports(SupportedFeatures.ReadErrors) == false)
            {
                MainGrid.RowDefinitions.Remove(SplitterRow);
                MainGrid.RowDefinitions.Remove(EntitiesRow);
                MainGrid.Children.Remove(Splitter);
                MainGrid.Children.Remove(Entities);
            }
        }
    }
}

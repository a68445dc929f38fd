/*
 * Code-behind for a row template resource dictionary; its constructor adds nothing to the base.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
    public partial class ReportRowTemplate : ResourceDictionary
    {
    	public ReportRowTemplate()
    	{
    	}
    }
}

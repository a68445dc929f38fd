/*
 * Code-behind for this namespace's color and brush resource dictionary; the constructor adds
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.Resources.LLBLGen
{
    public partial class ColorsAndBrushes : ResourceDictionary
    {
        public ColorsAndBrushes()
        {
        }
    }
}

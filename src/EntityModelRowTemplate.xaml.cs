/*
 * Code-behind for a WPF resource dictionary; its constructor adds nothing to the base class.
 */
using System.Windows;
using System.Windows.Controls;

public partial class EntityModelRowTemplate : ResourceDictionary
{
	public EntityModelRowTemplate()
	{
	}
}

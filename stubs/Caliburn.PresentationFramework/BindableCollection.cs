// Stand-in for Caliburn.PresentationFramework.BindableCollection<T>, whose package is not served
// here; it hands all its work on to Caliburn.Micro.BindableCollection<T> from Caliburn.Micro.Core.
namespace Caliburn.PresentationFramework
{
	public class BindableCollection<T> : Caliburn.Micro.BindableCollection<T>
	{
	}
}

/*
 * Enumerations for the horizontal and vertical directions a reveal can run, each with a None
 * option.
 */
namespace HibernatingRhinos.Profiler.Client.Controls
{
	public enum HorizontalRevealMode
	{
		None,
		FromLeftToRight,
		FromRightToLeft,
		FromCenterToEdge
	}

	public enum VerticalRevealMode
	{
		None,
		FromTopToBottom,
		FromBottomToTop,
		FromCenterToEdge
	}
}

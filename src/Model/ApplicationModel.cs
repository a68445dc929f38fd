namespace HibernatingRhinos.Profiler.Client.Model
{
	public class ApplicationModel
	{
		/// <summary>
		/// The client's build number, read from the client assembly's version.
		/// </summary>
		public static int GetCurrentBuild()
		{
			return typeof(ApplicationModel).Assembly.GetName().Version.Build;
		}
	}
}

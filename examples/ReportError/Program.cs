using System;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Services;

namespace ReportError
{
	/// <summary>
	/// Reports one caught exception to the error URL given as the argument and prints the answer.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			Profile.Current = new Profile { ErrorUrl = args[0] };
			try
			{
				throw new InvalidOperationException("Something went wrong in the example.");
			}
			catch (Exception ex)
			{
				Console.WriteLine(new ErrorReporter().ReportError(Guid.NewGuid(), ex));
			}
		}
	}
}

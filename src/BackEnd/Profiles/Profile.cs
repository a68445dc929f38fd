using System;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	/// <summary>
	/// The profile the client runs under. The library's caller sets Current and its ErrorUrl.
	/// </summary>
	public class Profile
	{
		public static Profile Current { get; set; }

		public string ErrorUrl { get; set; }

		public SupportedFeatures Features { get; set; }

		public bool Supports(SupportedFeatures feature)
		{
			return (Features & feature) == feature;
		}
	}

	[Flags]
	public enum SupportedFeatures
	{
		None = 0,
		ReadErrors = 1 << 0
	}
}

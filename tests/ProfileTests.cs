/*
 * Checks Profile.Supports. A profile whose Features include ReadErrors supports it, while a new
 * profile, with Features left at None, does not.
 */
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using Xunit;

namespace HibernatingRhinos.Profiler.Client.Tests
{
	public class ProfileTests
	{
		[Fact]
		public void Supports_OnlyTheFeaturesTheProfileHas()
		{
			Assert.True(new Profile { Features = SupportedFeatures.ReadErrors }.Supports(SupportedFeatures.ReadErrors));
			Assert.False(new Profile().Supports(SupportedFeatures.ReadErrors));
		}
	}
}

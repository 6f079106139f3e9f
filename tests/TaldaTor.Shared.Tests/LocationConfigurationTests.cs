/*
 * Checks the static LocationProvider.Current slot and the HasWellKnownPlaceholders attribute on
 * ILocationSet members, which is read by reflection.
 */
using System.Reflection;
using Moq;
using TaldaTor.Shared.LocationConfiguration;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class LocationConfigurationTests
    {
        [Fact]
        public void Current_HoldsTheCallersProvider()
        {
            // Current is static state shared by every test, so the previous provider is restored
            // in finally even if an assertion fails.
            var previous = LocationProvider.Current;
            var provider = Mock.Of<ILocationProvider>();
            try
            {
                LocationProvider.Current = provider;
                Assert.Same(provider, LocationProvider.Current);
            }
            finally
            {
                LocationProvider.Current = previous;
            }
        }

        [Fact]
        public void Placeholders_ReadByReflectionFromMarkedMembersOnly()
        {
            var set = typeof(ILocationSet);

            // The attribute lists the placeholder names, here platform on both a property and a
            // method. A member without the attribute yields null.
            Assert.Equal(new[] { "platform" },
                set.GetProperty(nameof(ILocationSet.TreeVaultCreateAccountURL)).GetCustomAttribute<HasWellKnownPlaceholdersAttribute>().PlaceholderNames);
            Assert.Equal(new[] { "platform" },
                set.GetMethod(nameof(ILocationSet.GetFamilySyncGetAssistanceURL)).GetCustomAttribute<HasWellKnownPlaceholdersAttribute>().PlaceholderNames);
            Assert.Null(set.GetProperty(nameof(ILocationSet.AncestryTreesURL)).GetCustomAttribute<HasWellKnownPlaceholdersAttribute>());
        }
    }
}

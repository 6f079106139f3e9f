/*
 * Exposes an attribute's placeholder names and keeps one static, settable location provider.
 */
using System;
using System.Collections.Generic;

namespace TaldaTor.Shared.LocationConfiguration
{
    public partial class HasWellKnownPlaceholdersAttribute : Attribute
    {
        public IEnumerable<string> Names { get { return PlaceholderNames; } }
    }

    public static class LocationProvider
    {
        /// <summary>
        /// Volatile so a value set on one thread is seen by other threads; null until set.
        /// </summary>
        private static volatile ILocationProvider _current;
        public static ILocationProvider Current
        {
            get { return _current; }
            set { _current = value; }
        }
    }
}

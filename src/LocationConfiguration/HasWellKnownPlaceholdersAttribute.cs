/*
 * Marks a property or method with a list of placeholder names, exposed read-only through
 * PlaceholderNames.
 */
using System;

namespace TaldaTor.Shared.LocationConfiguration
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public partial class HasWellKnownPlaceholdersAttribute : Attribute
    {
        public HasWellKnownPlaceholdersAttribute(params string[] placeholderNames)
        {
            // The array is stored as passed; with no arguments, params supplies an empty array,
            // not null.
            PlaceholderNames = placeholderNames;
        }

        public string[] PlaceholderNames { get; private set; }
    }

}

/*
 * A disposable location set whose culture can be changed, which builds sets for other cultures and
 * reloads.
 */
using System;
using System.Globalization;

namespace TaldaTor.Shared.LocationConfiguration
{
    public interface ILocationProvider : ILocationSet, IDisposable
    {
        CultureInfo CurrentCulture { get; set; }

        ILocationSet CreateLocationSet(CultureInfo cultureInfo);

        void Reload();
    }
}

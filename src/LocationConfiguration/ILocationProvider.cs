using System;
using System.Globalization;

namespace TaldaTor.Shared.LocationConfiguration
{
    /// <summary>
    /// Is itself an ILocationSet and can also build a set for any given culture.
    /// </summary>
    public interface ILocationProvider : 
        ILocationSet,
        IDisposable
    {
        CultureInfo CurrentCulture { get; set; }

        ILocationSet CreateLocationSet(CultureInfo cultureInfo);

        void Reload();
    }
}

/*
 * Asynchronous, cancellable historical-weather lookup for a set of facts, plus flags telling
 * whether the feature is enabled and, nullably, expired.
 */
using TaldaTor.Shared.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaTor.Shared.HistoricalWeather
{
  public partial interface IHistoricalWeatherManager
  {
    bool IsEnabled { get; }

    bool? IsExpired { get; }

    Task<IEnumerable<IHistoricalWeatherResponse>> GetHistoricalWeather(IEnumerable<IFact> facts, CancellationToken ct);
  }
} 

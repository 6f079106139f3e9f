using TaldaTor.Shared.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaTor.Shared.HistoricalWeather
{
  public interface IHistoricalWeatherManager
  {
    bool IsEnabled { get; }

    /// <summary>
    /// Nullable: null is a third state and must not be read as false. The same holds for
    /// IsServiceUnavailable.
    /// </summary>
    bool? IsExpired { get; }

    bool IsLoggedIn { get; }

    bool IsConnected { get; }

    bool? IsServiceUnavailable { get; }

    /// <summary>Returns true of service is available and payment guide is not expired</summary>
    Task<bool> TryEnable();

    /// <summary>
    /// Each response names its fact through FactId.
    /// </summary>
    Task<IEnumerable<IHistoricalWeatherResponse>> GetHistoricalWeather(IEnumerable<IFact> facts, CancellationToken ct);

    /// <summary>Sets global connection manager</summary>
    void SetConnectionManager(object connectionManager);

    void ShowHistoricalWeatherNotFound(IFact fact);

    void ShowHistoricalWeatherWindow(IFact fact);
  }
} 

using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.HistoricalWeather
{
  public interface IHistoricalWeatherResponse
  {
    /// <summary>
    /// Ties the response to one of the facts passed to GetHistoricalWeather.
    /// </summary>
    FactID FactId { get; }

    HistoricalWeatherStatus Status { get; }

    string HistoricalWeather { get; }
  }
}

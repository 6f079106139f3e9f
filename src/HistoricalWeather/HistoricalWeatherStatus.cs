/*
 * Outcome code for IHistoricalWeatherResponse.Status; Unknown is zero, the default.
 */
namespace TaldaTor.Shared.HistoricalWeather
{
  public enum HistoricalWeatherStatus
  {
    Unknown,

    RequestError,

    Ok,

    Failed,

    NotEnoughData
  }
}

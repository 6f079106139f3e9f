/*
 * Exposes a historical-weather manager; IDataService extends this interface.
 */
namespace TaldaTor.Shared.HistoricalWeather
{
  public interface IHistoricalWeatherContainer
  {
    IHistoricalWeatherManager HistoricalWeather { get; }
  }
} 

namespace TaldaTor.Shared.HistoricalWeather
{
    /// <summary>
    /// Exposes the historical weather manager to whatever holds one.
    /// </summary>
    public interface IHistoricalWeatherContainer
    {
        IHistoricalWeatherManager HistoricalWeather { get; }
    }
}

namespace TaldaTor.Shared.HistoricalWeather
{
    /// <summary>
    /// Unknown is first and therefore the default value, before any request has produced a status.
    /// </summary>
    public enum HistoricalWeatherStatus
    {
        Unknown,
        RequestError,
        Ok,
        Failed,
        NotEnoughData
    }
}

/*
 * The result for one fact: the fact's ID, a status and the weather text.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.HistoricalWeather
{
    public interface IHistoricalWeatherResponse
    {
        FactID FactId { get; }

        HistoricalWeatherStatus Status { get; }
        
        string HistoricalWeather { get; } 
    }
}

using System.Collections.Generic;
using System.Threading.Tasks;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.HistoricalWeather
{
    /// <summary>
    /// Gatekeeper for historical weather lookups: login, connection and service state decide
    /// whether requests can be made.
    /// </summary>
    public partial interface IHistoricalWeatherManager
    {
        /// <summary>
        /// Login alone does not make the feature usable; TryEnable also checks that the service is
        /// available.
        /// </summary>
        bool IsLoggedIn { get; }

        // IsServiceUnavailable can be null, if it hasn't been checked once with treevault
        bool IsConnected { get; }

        /// <summary>
        /// Null means the service has not yet been checked.
        /// </summary>
        bool? IsServiceUnavailable { get; }

        /// <summary>
        /// Checks if user is logged in and treevault service is available
        /// </summary>
        /// <returns>True, if enabled</returns>
        Task<bool> TryEnable();

        /// <summary>
        /// Is used for retrieving the historical weather information.
        /// </summary>
        /// <returns>Responses. "HistoricalWeather" is the weather message in the form of {date} {temperature} {location}. This may be null.
        /// "Status" specifies the reason, why "HistoricalWeather" hasn't been returned. It is RequestError in case of some network problems,
        /// Ok in case the request has been answered and the answer message has been successfully parsed,
        /// Failed in case the request has been answered, but the response could not be parsed.
        /// NotEnoughData in case the request has been answered, but the response contained no entries.</returns>
        Task<IEnumerable<IHistoricalWeatherResponse>> GetHistoricalWeather(IEnumerable<IFact> facts);

        /// <summary>
        /// Typed as object, so this interface does not depend on the connection manager's type.
        /// </summary>
        void SetConnectionManager(object connectionManager);

        /// <summary>
        /// Separate entry points for the not-found notice and the weather window, so the caller
        /// picks one from the response status.
        /// </summary>
        void ShowHistoricalWeatherNotFound(IFact fact);
        
        void ShowHistoricalWeatherWindow(IFact fact);
    }
}

/*
 * Disposable set of service locations as Uri values; one is tagged as holding a "platform"
 * placeholder.
 */
using System;

namespace TaldaTor.Shared.LocationConfiguration
{
    public partial interface ILocationSet : IDisposable
    {
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceLearnMoreURL { get; }
        Uri YahooSearchPath { get; }
        Uri SyncInitURL { get; }
        Uri SyncAboutURL { get; }
    }
}

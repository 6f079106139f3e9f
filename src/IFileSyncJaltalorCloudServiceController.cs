using System;

namespace TaldaTor.Shared
{
  /// <summary>Controling service status in the cloud.</summary>
  public interface IFileSyncJaltalorCloudServiceController
  {
    event EventHandler<bool> IsSyncSuspendChanged;

    /// <summary>Suspends syncronizing service for the database.</summary>
    /// <returns>This and LSB (number of remaining suspends).</returns>
    int SuspendSync();

    /// <summary>Resumes syncronizing service for the database.</summary>
    /// <returns>This and LSB (number of remaining suspends).</returns>
    int ResumeSync();

    /// <summary>
    /// Suspends are counted, as the SuspendSync result shows. Sync stays suspended until every
    /// SuspendSync has a matching ResumeSync.
    /// </summary>
    bool IsSyncSuspended { get; }
  }
}

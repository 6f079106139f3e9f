using System;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Suspending and resuming return int even though the docs describe true/false, so callers must
    /// read the meaning from each implementation.
    /// </summary>
    public interface IFileSyncJaltalorCloudServiceController
    {
        /// <summary>
        /// To control whether the backgroud file sync with JALTALOR Cloud cloud service is suspended or resumed.
        /// Only works after file sync has been configured with <see cref="TaldaTor.Manager.JaltalorCloudServiceManager.Setup"/>
        /// </summary>
        /// true - suspended; false - not suspended.
        /// 
        event EventHandler<bool> IsSyncSuspendChanged;

        /// <summary>
        /// Suspend the background sync. 
        /// </summary>
        /// 
        /// <returns> true if the sync is suspended; false if already suspended</returns>
        /// 
        int SuspendSync();

        /// <summary>
        /// Resume the background sync.
        /// </summary>
        ///
        /// <returns> true if the sync is resumed; false if already resumed</returns>
        ///
        /// 
        int ResumeSync();

        /// <summary>
        /// To query whether the file sync with cloud service is suspended or not
        /// This doesn't query the sync status
        /// </summary>
        /// true - suspended; false - not suspended.
        /// 
        bool IsSyncSuspended { get; }
    }
}

using System;

namespace TaldaTor.Shared
{
  public interface ITreeVaultSettings
  {
    event Action TreeVaultChanged;

    /// <summary>
    /// Nullable flags: null is a third state and must not be read as false.
    /// </summary>
    bool? TreeVaultIncludeMedia { get; set; }

    bool? TreeVaultAutoBackup { get; set; }

    bool TreeVaultMediaStartSyncing { get; set; }

    Uri LastFileLocationURI { get; set; }

    string LastMachine { get; set; }

    string LastTreeVaultLogin { get; set; }

    void ResetTreeVaultAutoBackup();

    string TreeVaultAccount { get; set; }

    bool TreeVaultDisplayIsOfflineNotification { get; set; }

    /// <summary>
    /// Nullable. TotalMediaSizeValidityFlag is read-only, so validity cannot be set through this
    /// interface.
    /// </summary>
    long? TotalMediaSize { get; set; }

    bool TotalMediaSizeValidityFlag { get; }
  }
}

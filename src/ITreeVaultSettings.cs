/*
 * Tree-vault settings: media and auto-backup choices, the last file location, machine and login,
 * the account, an offline-notice flag and the total media size, with a TreeVaultChanged event.
 */
using System;

namespace TaldaTor.Shared
{
    public interface ITreeVaultSettings
    {
        event Action TreeVaultChanged;

        /// <summary>
        /// Nullable, so an unset choice can be told apart from false.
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

        long? TotalMediaSize { get; set; }

        bool TotalMediaSizeValidityFlag { get; }
    }
}

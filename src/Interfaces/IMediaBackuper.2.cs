namespace TaldaTor.Shared.Interfaces
{
    /// <summary>
    /// fileOnly limits creating or deleting to the backup file alone.
    /// </summary>
    public interface IMediaBackuper
    {
        void CreateBackup(bool fileOnly = false);
        void DeleteBackup(bool fileOnly = false);
        string GetBackupPath();
        bool IsBackupExists();
        string GetTempFilePath();
        /// <summary>
        /// Settable flag that marks the backup file for deletion.
        /// </summary>
        bool IsNeedDeleteMediaBackupFile { get; set; }
    }
}

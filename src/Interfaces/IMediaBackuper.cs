namespace TaldaTor.Shared.Interfaces
{
    /// <summary>
    /// Create/Delete back up copy for cropped media file.
    /// </summary>
    public interface IMediaBackuper
    {
        /// <summary>
        /// fileOnly is an optional parameter, so its default is compiled into callers; changing it
        /// needs them rebuilt.
        /// </summary>
        void CreateBackup(bool fileOnly = false);

        void DeleteBackup(bool fileOnly = false);

        string GetBackupPath();

        bool IsBackupExists();

        string GetTempFilePath();

        bool IsNeedDeleteMediaBackupFile
        {
            get;
            set;
        }
    }
}

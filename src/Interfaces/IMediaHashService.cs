namespace TaldaTor.Shared.Interfaces
{
    public interface IMediaHashService
    {
        string CalculateFileHash();

        void UpdateFileHash();

        bool IsEnabled { get; }

        void EnableCalculation();

        void DisableCalculation();

        void OnIsEnabledRequirementsChanged();

        void SetFileHash(string fileHash);

        void Postpone();

        /// <summary>
        /// Compares against a file path, not against a hash string.
        /// </summary>
        bool IsEqual(string path);
    }
}

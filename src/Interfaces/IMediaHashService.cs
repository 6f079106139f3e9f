/*
 * Computes, stores or sets a media file hash, with switches to enable, disable or postpone
 * calculation and a path comparison.
 */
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
        bool IsEqual(string path);
    }
}

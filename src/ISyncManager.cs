/*
 * Looks up import sync-tracking records and provides start and end calls for tracking new data
 * objects.
 */
namespace TaldaTor.Shared
{
  public interface ISyncManager
  {
    bool ImportSyncTrackingObjectExist(int id, int linkId);

    void StartNewDataObjectTracking();

    void EndNewDataObjectTracking();
  }
}

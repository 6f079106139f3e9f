/*
 * Receives application notifications: splash closed, database opened, after-open details such as
 * import or restore source, and database closed. It also fetches named statistics with nullable
 * flag values, asynchronously and cancellably.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaTor.Shared.Interfaces
{
  public interface ICopilotController
  {
    bool? IsTreeOpened { get; }

    void OnSplashScreenClosed();

    void OnFtmDatabaseOpened(IDataService dataService, System.Guid projectId, string filePath);

    void OnCloseFtmDatabase();

    void OnAfterFtmDatabaseOpened(bool newTree, bool imported, bool restoredFromArchive, bool converted, bool restoredFromTreeVault, bool restoredFromAncestry, bool importedFromFs);

    Task<IReadOnlyDictionary<string, bool?>> GetTVStatisticsAsync(CancellationToken ct);
  }
} 

/*
 * Extends the cache-aware manager for media items with abstract queries for file names, folders
 * and owner-sorted references, plus list helpers whose counts come from a deep InnerGetAll.
 */
using TaldaTor.Shared.CustomDataProviders;
using TaldaTor.Shared.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaTor.Shared
{
  public abstract class MediaManager : Manager2<MediaID, IMedia, MediaData>
  {
    protected abstract long GetMediaIdByFileName(string fileName, bool ignoreCase);
    public abstract Task<IMediaLinksSortedByOwnerList> GetReferencesSortedByOwnerTitle(int mediaId, string personNameFormat, CancellationToken token = default(CancellationToken));
    public abstract IMedia CreateFolder(string caption, int parentFolderId);
    public abstract HashSet<int> GetDefaultFoldersIdsFromDefaultName(string defaultName);
    public abstract IMedia FindMedia(MediaID pid);
    public MediaManager(MyCache<IMedia> cache)
      : base(cache)
    {
    }
    [Obsolete("GetAll shoul be removed")]
    protected virtual IList<IMedia> InnerGetAll(bool deep)
    {
      return InnerGetAll();
    }

    /// <summary>
    /// Goes through CountAll, so every check builds the whole deep list instead of using Count.
    /// </summary>
    public override bool HasItems
    {
      get
      {
        return CountAll > 0;
      }
    }

    [Obsolete("GetAll shoul be removed")]
    public IList<IMedia> GetAll(bool deep)
    {
      return InnerGetAll(deep);
    }

    [Obsolete("GetAll shoul be removed")]
    public virtual int CountAll
    {
      get
      {
        return this.InnerGetAll(true).Count;
      }
    }

    public virtual int GetReferenceCount(IMedia media)
    {
      return GetReferences(media).Count;
    }

    /// <summary>
    /// Returns an empty list unless overridden, so GetReferenceCount is 0 by default.
    /// </summary>
    public virtual IList<IMedia> GetReferences(IMedia media)
    {
      return new List<IMedia>();
    }

    public IMedia GetMediaByFileName(string fileName, bool ignoreCase = false)
    {
      // The long ID is narrowed to int before it becomes a MediaID, and the lookup calls InnerGet
      // directly, neither reading nor filling the cache.
      MediaID mediaId = (MediaID)(int)GetMediaIdByFileName(fileName, ignoreCase);
      return InnerGet(mediaId);
    }
  }
}

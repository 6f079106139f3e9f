/*
 * An immutable value for one media link: the link and file IDs, the owner's Type and ID, a fact
 * ID, a title and a person sex.
 */
using TaldaTor.Shared.Interfaces;
using System;

namespace TaldaTor.Shared.CustomDataProviders
{
  public struct MediaLinkData
  {
    public int MediaLinkId { get; }
    public int MediaFileId { get; }
    public Type OwnerType { get; }
    public int OwnerId { get; }
    public int FactId { get; }
    public string Title { get; }
    public Sex PersonSex { get; }

    /// <summary>
    /// Copies each argument into its get-only property without validating any of them.
    /// </summary>
    public MediaLinkData(int mediaLinkId, int mediaFileId, Type ownerType, int ownerId, int factId, string title, Sex sex)
    {
      this.MediaLinkId = mediaLinkId;
      this.MediaFileId = mediaFileId;
      this.OwnerType = ownerType;
      this.OwnerId = ownerId;
      this.FactId = factId;
      this.Title = title;
      this.PersonSex = sex;
    }
  }
}

using System;
using System.Threading.Tasks;

namespace TaldaTor.Shared.CustomDataProviders
{
  public interface IMediaLinksSortedByOwnerList : IRefCountDisposable
  {
    int Count { get; }

    /// <summary>
    /// Returns a nullable struct; check HasValue before reading the link data.
    /// </summary>
    MediaLinkData? GetDataByIndex(int index);

    Task Update();

    int FindFirstFactIndex(int factId);

    int FindFirstCitationIndex(int citationId);

    int FindFirstPersonIndex(int personId);

    int FindIndex(int ownerId, Type OwnerType, int factId);
  }
}

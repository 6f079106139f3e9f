/*
 * A reference-counted list of media links, read by index, with first-index lookups by fact,
 * citation, person or owner, and an asynchronous Update.
 */
using System;
using System.Threading.Tasks;

namespace TaldaTor.Shared.CustomDataProviders
{
    public interface IMediaLinksSortedByOwnerList : IRefCountDisposable
    {
        int Count { get; }

        MediaLinkData? GetDataByIndex(int index);

        Task Update();

        int FindFirstFactIndex(int factId);

        int FindFirstCitationIndex(int citationId);

        int FindFirstPersonIndex(int personId);

        int FindIndex(int ownerId, Type OwnerType, int factId);
    }
}

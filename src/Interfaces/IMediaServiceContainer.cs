/*
 * Hands out an IMediaHashService and an IMediaPathService.
 */
namespace TaldaTor.Shared.Interfaces
{
    public interface IMediaServiceContainer
    {
        IMediaHashService GetHashService();
        IMediaPathService GetPathService();
    }
}

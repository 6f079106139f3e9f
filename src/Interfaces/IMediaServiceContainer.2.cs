namespace TaldaTor.Shared.Interfaces
{
    /// <summary>
    /// Hands out the hash and path services for one media item.
    /// </summary>
    public interface IMediaServiceContainer
    {
        IMediaHashService GetHashService();
        IMediaPathService GetPathService();
    }
}

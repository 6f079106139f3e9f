/*
 * Supplies separate paths for reading and for writing media.
 */
namespace TaldaTor.Shared.Interfaces
{
    public interface IMediaPathService
    {
        string GetReadPath();
        string GetWritePath();
    }
}

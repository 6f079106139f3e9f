namespace TaldaTor.Shared.Interfaces
{
    /// <summary>
    /// Reads and writes can target different paths.
    /// </summary>
    public interface IMediaPathService
    {
        string GetReadPath();
        string GetWritePath();
    }
}

/*
 * Cache control: flush by FlushOption, and turn caching on or off.
 */
namespace TaldaTor.Shared.Interfaces
{
  public interface ICaching
  {
    void FlushCache(FlushOption option);

    void EnableCache();

    void DisableCache();
  }
}

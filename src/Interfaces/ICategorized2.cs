namespace TaldaTor.Shared.Interfaces
{
  public interface ICategorized2<T> : ICategorized<T>
  {
    /// <summary>
    /// Adds to ICategorized a way to drop cached category data.
    /// </summary>
    void ResetCategoryCache();
  }
}

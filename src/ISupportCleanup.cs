namespace TaldaTor.Shared
{
  /// <summary>Some image data sources support Cleanup service thread to clear the data source's resurces garbage. (FI)</summary>
  public interface ISupportCleanup
  {
    /// <summary>
    /// The summary ties this to a service thread, so Cleanup can run alongside other use of the
    /// source.
    /// </summary>
    void Cleanup();
  }
}

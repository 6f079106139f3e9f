namespace TaldaTor.Shared.Interfaces
{
  /// <summary>Media file type.</summary>
  public enum FileTypeEnum
  {
    /// <summary>Regular file type.</summary>
    Regular,

    /// <summary>Album that includes other files.</summary>
    Album,
  }
}

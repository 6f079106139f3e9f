namespace TaldaTor.Shared
{
  public static class CropShapeTypes
  {
    /// <summary>
    /// A const is copied into calling assemblies at compile time, so changing it means rebuilding
    /// those assemblies.
    /// </summary>
    public const string Rectangle = "rectangle";
  }
}

namespace TaldaTor.Shared
{
    /// <summary>
    /// The shape types declaration. 
    /// </summary>
    public static class CropShapeTypes
    {
        /// <summary>
        /// The reader matches this value case-insensitively, and it must match CropRect.Type.
        /// </summary>
        public const string Rectangle = "rectangle";
    }
}

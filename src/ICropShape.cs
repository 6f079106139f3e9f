/*
 * A cloneable crop region (X, Y, Width, Height) measured against the image's pixel size, with the
 * source file hash and a settable cropped-file hash.
 */
using System.Diagnostics.CodeAnalysis;

namespace TaldaTor.Shared
{
    /// <summary>
    /// The interface for all crop shapes.
    /// </summary>
    public interface ICropShape : System.ICloneable
    {
        int X { get; }
        int Y { get; }
        int Width { get; }
        int Height { get; }
        int ImageWidthPixels { get; }
        int ImageHeightPixels { get; }
        string OriginalFileHash { get; }
        
        string CroppedFileHash { get; set; }
    }
}

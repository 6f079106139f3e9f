using System;

namespace TaldaTor.Shared
{
  public interface ICropShape : ICloneable
  {
    int X { get; }

    int Y { get; }

    int Width { get; }

    int Height { get; }

    int ImageWidthPixels { get; }

    int ImageHeightPixels { get; }

    string OriginalFileHash { get; }

    /// <summary>
    /// Only this hash is writable; the geometry and the source hash stay fixed for the shape.
    /// </summary>
    string CroppedFileHash { get; set; }
  }
}

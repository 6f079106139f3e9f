using System;
using System.Windows;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Class to provide general tools for a CropRect.
    /// See "How to crop an image in WPF IN MVVM way" for this
    /// https://www.codeproject.com/Articles/200737/How-to-crop-an-image-in-WPF-and-WPF-IN-MVVM-way
    /// </summary>
    public class CropRect: ICropShape, ICloneable
    {
        public string Type
        {
            get
            {
                return "rectangle";
            }
        }

        public int X { get; }
        public int Y { get; }

        public int Width { get; }

        public int Height { get; }

        public int ImageWidthPixels { get; }

        public int ImageHeightPixels { get; }

        public string OriginalFileHash { get; }

        /// <summary>
        /// This is the only mutable field that Equals and GetHashCode depend on. Changing it while
        /// the rect sits in a hashed collection makes the rect impossible to find there.
        /// </summary>
        public string CroppedFileHash { get; set; } //in-cache

        /// <summary>
        /// The int casts truncate toward zero, so 10.9 becomes 10.
        /// </summary>
        public CropRect(Rect rectPixels, Size imageSizePixels, string fileHash, string croppedFileHash = null)
            : this((int)rectPixels.X, (int)rectPixels.Y,
            (int)rectPixels.Width, (int)rectPixels.Height,
            (int)imageSizePixels.Width, (int)imageSizePixels.Height,
            fileHash, croppedFileHash)
        {
        }

        /// <summary>
        /// Image size is left at 0 x 0. The JSON converter flips Y against that height.
        /// </summary>
        public CropRect(int x, int y, int width, int height,
            string fileHash, string croppedFileHash = null)
            : this(x, y, width, height, 0, 0, fileHash, croppedFileHash)
        {
        }

        public CropRect(int x, int y, int width, int height, 
            int imageWidthPixels, int imageHeightPixels, string fileHash, string croppedFileHash = null)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
            ImageWidthPixels = imageWidthPixels;
            ImageHeightPixels = imageHeightPixels;
            OriginalFileHash = fileHash;
            CroppedFileHash = croppedFileHash;
        }

        /// <summary>
        /// baseCropRect must not be null. It supplies the image size and both file hashes.
        /// </summary>
        public CropRect(int x, int y, int width, int height, ICropShape baseCropRect)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
            ImageWidthPixels = baseCropRect.ImageWidthPixels;
            ImageHeightPixels = baseCropRect.ImageHeightPixels;
            OriginalFileHash = baseCropRect.OriginalFileHash;
            CroppedFileHash = baseCropRect.CroppedFileHash;
        }


        public override bool Equals(object obj)
        {
            var oth = obj as CropRect;
            if(oth == null)
                return false;

            // Type is constant for CropRect, so that check always passes between two CropRects.
            return oth.Type == Type && 
                oth.Height == Height && oth.Width == Width && 
                oth.X == X && oth.Y == Y &&
                oth.ImageWidthPixels == ImageWidthPixels &&
                oth.ImageHeightPixels == ImageHeightPixels &&
                oth.OriginalFileHash == OriginalFileHash &&
                oth.CroppedFileHash == CroppedFileHash;
        }

        /// <summary>
        /// Folds the same fields Equals compares, apart from the constant Type, so equal rects get
        /// equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return (((((((unchecked(13 * 17) +
                X.GetHashCode()) * 17 +
                Y.GetHashCode()) * 17 +
                Width.GetHashCode()) * 17 +
                Height.GetHashCode()) * 17 +
                ImageWidthPixels.GetHashCode()) * 17 +
                ImageHeightPixels.GetHashCode()) * 17 +
                (OriginalFileHash?.GetHashCode() ?? 0)) * 17 +
                (CroppedFileHash?.GetHashCode() ?? 0);
        }

        #region ICloneable Members

        /// <summary>
        /// A shallow copy is enough, because every field is an int or an immutable string.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// The conversion keeps only position and size. Image size and hashes are dropped.
        /// </summary>
        public static implicit operator Rect(CropRect cropRect)
        {
            return new Rect((double)cropRect.X, (double)cropRect.Y, (double)cropRect.Width, (double)cropRect.Height);
        }

        /// <summary>
        /// The conversion keeps only position and size. Image size and hashes are dropped.
        /// </summary>
        public static implicit operator System.Drawing.Rectangle(CropRect cropRect)
        {
            return new System.Drawing.Rectangle(cropRect.X, cropRect.Y, cropRect.Width, cropRect.Height);
        }
    }
}

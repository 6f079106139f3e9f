using System;
using System.Windows;

namespace TaldaTor.Shared
{
    /// <summary>
    /// An immutable crop rectangle in image pixels, apart from CroppedFileHash, which is settable.
    /// </summary>
    public class CropRect: ICropShape, ICloneable
    {
        #region Properties

        /// <summary>
        /// Must equal CropShapeTypes.Rectangle, because the JSON reader compares "type" against
        /// that constant.
        /// </summary>
        public string Type { get { return "rectangle"; } }

        public int X { get; }

        public int Y { get; }

        public int Width { get; }

        public int Height { get; }

        public int ImageWidthPixels { get; }

        public int ImageHeightPixels { get; }

        public string OriginalFileHash { get; }

        public string CroppedFileHash { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CropRect"/> class.
        /// </summary>
        /// <param name="rectPixels">The rect pixels.</param>
        /// <param name="imageSizePixels">The image size pixels.</param>
        public CropRect(Rect rectPixels, Size imageSizePixels, string fileHash, string croppedFileHash = null) :
            this((int) rectPixels.X, (int) rectPixels.Y,
                (int) rectPixels.Width, (int) rectPixels.Height,
                (int) imageSizePixels.Width, (int) imageSizePixels.Height, fileHash, croppedFileHash)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="CropRect"/> class.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        public CropRect(int x, int y, int width, int height, string fileHash, string croppedFileHash = null)
            : this(x, y, width, height, 0, 0, fileHash, croppedFileHash)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CropRect"/> class.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <param name="imageWidthPixels">The image width pixels.</param>
        /// <param name="imageHeightPixels">The image height pixels.</param>
        public CropRect(int x, int y, int width, int height, int imageWidthPixels, int imageHeightPixels, string fileHash, string croppedFileHash = null)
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
        /// Copies the image size and both hashes from baseCropRect. A null base throws
        /// NullReferenceException.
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

        #endregion

        #region Equatable methods implementation

        /// <summary>
        /// Determines whether the specified <see cref="object"/>, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            CropRect rect = obj as CropRect;
            if (rect == null)
                return false;

            // Compares every field, including both hashes. Because CroppedFileHash is settable,
            // changing it changes both equality and the hash code.
            return rect.Type == Type && rect.Height == Height && rect.Width == Width &&
                   rect.X == X && rect.Y == Y && rect.ImageWidthPixels == ImageWidthPixels &&
                   rect.ImageHeightPixels == ImageHeightPixels && rect.OriginalFileHash == OriginalFileHash &&
                   rect.CroppedFileHash == CroppedFileHash;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Wrapping overflow is intended, because the multiply-add chain exceeds int range for
            // large values.
            unchecked
            {
                var result = 13;
                result = (result * 17) + X.GetHashCode();
                result = (result * 17) + Y.GetHashCode();
                result = (result * 17) + Width.GetHashCode();
                result = (result * 17) + Height.GetHashCode();
                result = (result * 17) + ImageWidthPixels.GetHashCode();
                result = (result * 17) + ImageHeightPixels.GetHashCode();
                // A null hash contributes 0, which matches Equals treating two nulls as equal.
                result = (result * 17) + (OriginalFileHash?.GetHashCode()??0);
                result = (result*17) + (CroppedFileHash?.GetHashCode() ?? 0);
                return result;
            }
        }

        #endregion

        #region IClonable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // A shallow copy. The string fields are immutable, so the copy can be changed
            // independently through CroppedFileHash.
            return MemberwiseClone();
        }

        #endregion

        #region Conversion operators
        /// <summary>
        /// Keeps the stored X/Y as they are, with no axis flip.
        /// </summary>
        public static implicit operator Rect(CropRect cropRect)
        {
            return new Rect(cropRect.X, cropRect.Y, cropRect.Width, cropRect.Height);
        }

        public static implicit operator System.Drawing.Rectangle(CropRect cropRect)
        {
            return new System.Drawing.Rectangle(cropRect.X, cropRect.Y, cropRect.Width, cropRect.Height);
        }

        #endregion
    }
}

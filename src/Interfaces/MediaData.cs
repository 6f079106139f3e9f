using System;
using System.Drawing;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represent a media identifier. The default media identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct MediaID : IEquatable<MediaID>, IEquatable<int>, IComparable<MediaID>
	{
		/// <summary>
		/// An invalid media identifier
		/// </summary>
		public static readonly MediaID None = (MediaID) 0;
		/// <summary>
		/// Any <see cref="MediaID"/> matches with any other <see cref="MediaID"/> in a compare
		/// </summary>
		public static readonly MediaID Any = (MediaID)int.MaxValue;
		/// <summary>
		/// Integral representation of the media identifier.
		/// </summary>
		private int _id;

		/// <summary>
		/// String representation of the media identifier. If it is <b>null</b>,
		/// _id must more than zero (0).
		/// </summary>
		private string _sid;

		/// <summary>
		/// Initializes a new instance of the <see cref="MediaID">MediaID</see> struct.
		/// </summary>
		/// <param name="id">The string representation of the MediaID</param>
		private MediaID(string id)
		{
			// int.TryParse sets _id to 0 on failure. Digit strings become numeric, and other text
			// keeps _id 0 with the text in _sid.
			if (int.TryParse(id, out _id))
				_sid = null;
			else
				_sid = id;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MediaID">MediaID</see> struct.
		/// </summary>
		/// <param name="id">The integral representation of the MediaID</param>
		private MediaID(int id)
		{
			_id = id;
			_sid = null;
		}

		#region Implicit type conversions
		/// <summary>
		/// An implicit conversion between the structure <see cref="MediaID">MediaID</see>
		/// and an integer.
		/// </summary>
		/// <param name="id">The MediaID to convert</param>
		/// <returns>An integral representation of the MediaID</returns>
		public static implicit operator int(MediaID id)
		{
			// Textual IDs convert to 0.
			return id._id;
		}
		/// <summary>
		/// An implicit conversion between an integer and the
		/// structure <see cref="MediaID">MediaID</see>.
		/// </summary>
		/// <param name="id">The integer to convert</param>
		/// <returns>A <see cref="MediaID">MediaID</see> structure</returns>
		public static implicit operator MediaID(int id)
		{
			return new MediaID(id);
		}
		/// <summary>
		/// An implicit conversion between a string and the
		/// structure <see cref="MediaID">MediaID</see>.
		/// </summary>
		/// <param name="id">The string to convert</param>
		/// <returns>A <see cref="MediaID">MediaID</see> structure</returns>
		public static implicit operator MediaID(string id)
		{
			return new MediaID(id);
		}

		/// <summary>
		/// Is id a valid value? It's not valid if it's less than or equal to zero.
		/// </summary>
		public bool IsValid
		{
			// Textual IDs are always valid. Numeric ones are valid only above zero.
			get { return (!string.IsNullOrEmpty(_sid) || (_id > 0)); }
		}

		#endregion Implicit type conversions

		#region Object equality and compare
		/// <summary>
		/// Returns a string representation of the <see cref="MediaID">MediaID</see>.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			return string.IsNullOrEmpty(_sid) ? _id.ToString() : _sid;
		}
		/// <summary>
		/// Compare two <see cref="MediaID">MediaID</see> structures for equality.
		/// </summary>
		/// <param name="x">A <see cref="MediaID">MediaID</see> structure</param>
		/// <param name="y">Another <see cref="MediaID">MediaID</see> structure</param>
		/// <returns><b>True</b> if the two structures are equal</returns>
		public static bool operator==(MediaID x, MediaID y)
		 {
			return x.Equals(y);
		}
		/// <summary>
		/// Compare two <see cref="MediaID">MediaID</see> structures for inequality.
		/// </summary>
		/// <param name="x">A <see cref="MediaID">MediaID</see> structure</param>
		/// <param name="y">Another <see cref="MediaID">MediaID</see> structure</param>
		/// <returns><b>True</b> if the two structures are not equal</returns>
		public static bool operator!=(MediaID x, MediaID y)
		{
			return !x.Equals(y);
		}
		/// <summary>
		/// Compare this instance of a <see cref="MediaID">MediaID</see> to an object.
		/// </summary>
		/// <param name="obj">The object to test</param>
		/// <returns><b>True</b> if the <see cref="MediaID">MediaID</see> and the object
		/// are equals</returns>
		public override bool Equals(object obj)
		{
			if (obj is MediaID)
				return Equals((MediaID) obj);
			// A boxed int goes to Equals(int), and any other type gives false.
			return (obj is int ? Equals((int) obj) : false);
		}
		/// <summary>
		/// Return a hash code for a <see cref="MediaID">MediaID</see>
		/// </summary>
		/// <returns>A hash code</returns>
		public override int GetHashCode()
		{
			// Numeric IDs hash to their own value. Equal fields give equal hashes.
			int hash = _id;
			if (_sid != null)
				hash ^= _sid.GetHashCode();
			return hash;
		}
		/// <summary>
		/// Compare this instance of a <see cref="MediaID">MediaID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="MediaID">MediaID</see> to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(MediaID other)
		{
			// A textual ID and a numeric ID never match, since only one has a non-null _sid.
			return (_id == other._id) && (_sid == other._sid);
		}
		/// <summary>
		/// Compare this instance of a <see cref="MediaID">MediaID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="MediaID">MediaID</see> to compare with</param>
		/// <returns>A value indicating the relative order of the two instances</returns>
		public int CompareTo(MediaID other)
		{
			// Orders by the number first. Textual IDs hold 0 there, so they sort before every
			// positive numeric ID; e.g. "B" sorts before 5.
			int n = _id.CompareTo(other._id);
			// The text decides when the numbers tie. string.Compare ranks any text after null, so a
			// textual ID sorts after a numeric 0 from either side.
			if (n == 0)
				return string.Compare(_sid, other._sid);
			return n;
		}
		/// <summary>
		/// Compare this instance of a <see cref="MediaID">MediaID</see> to an integer.
		/// </summary>
		/// <param name="other">The int to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(int other)
		{
			// Only a numeric MediaID can equal an int.
			return string.IsNullOrEmpty(_sid) && (_id == other);
		}
		#endregion Object equality and compare
	}

	/// <summary>
	/// Represents the data of a media item
	/// </summary>
	public class MediaData : ICloneable
	{
		#region Data members

		/// <summary>
		/// ID of this media item
		/// </summary>
		public MediaID ID;
		/// <summary>
		/// Prent ID of this media item
		/// </summary>
		public MediaID PID;
		/// <summary>
		/// Contains the caption of this media item
		/// </summary>
		public string Caption;
		/// <summary>
		/// Specifies the date of this media item
		/// </summary>
		public string Date;
		/// <summary>
		/// Contains a description of this media file
		/// </summary>
		public string Description;
		/// <summary>
		/// Contains the filename of this media item
		/// </summary>
		public string Filename;
		/// <summary>
		/// Contains the thumbnail image of this media item
		/// </summary>
		public Image Thumbnail;
		/// <summary>
		/// Contains the file type of the item (aka the file extension)
		/// </summary>
		public string Type;
		/// <summary>
		/// <b>True</b> if media item is private
		/// </summary>
		public bool IsPrivate;
		/// <summary>
		/// Represents a watermark ID that may be reserved for a media item
		/// </summary>
		public long? WatermarkId;
		/// <summary>
		/// FileHash
		/// </summary>
		public string FileHash;

		/// <summary>
		/// ParentID of the media
		/// </summary>
		public int ParentID;

		/// <summary>
		/// Parent media data
		/// </summary>
		public MediaData ParentMediaData = null;

		/// <summary>
		/// Media file type
		/// </summary>
		public FileTypeEnum FileType;

		#endregion Data members

		#region Construction and tear-down

		/// <summary>
		/// Initializes a new instance of the <see cref="MediaData">MediaData</see> class.
		/// </summary>
		public MediaData()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MediaData">MediaData</see> class.
		/// </summary>
		/// <param name="mediaItem">An existing media item to initialize this instance from</param>
		public MediaData(IMedia mediaItem)
		{
            // A null mediaItem throws NullReferenceException here. Thumbnail is assigned by
            // reference, so both objects share one Image.
            ID = mediaItem.ID;
			PID = mediaItem.PID;
			Caption = mediaItem.Caption;
			Date = mediaItem.Date;
			Description = mediaItem.Description;
			Filename = mediaItem.Filename;
			Thumbnail = mediaItem.Thumbnail;
			Type = mediaItem.Type;
			IsPrivate = mediaItem.IsPrivate;
			WatermarkId = mediaItem.WatermarkId;
			FileHash = mediaItem.FileHash;
		    ParentID = mediaItem.ParentId;
            FileType = mediaItem.FileType;

            // Each ancestor gets its own MediaData, so the whole Parent chain is copied. ParentID
            // comes from ParentId whether or not Parent is set.
            if (mediaItem.Parent != null)
		        ParentMediaData = new MediaData(mediaItem.Parent);
		}
		#endregion Construction and tear-down

		/// <summary>
		/// Determines whether this media data item is considered to be "empty",
		/// that is whether all properties are not filled.
		/// </summary>
		public static bool IsEmpty(MediaData data)
		{
			// A null item counts as empty.
			if (data == null)
				return true;

			// Only these four text fields count, and whitespace counts as content. IDs, Thumbnail,
			// Type, FileHash and WatermarkId are ignored.
			if (!string.IsNullOrEmpty(data.Caption) ||
				!string.IsNullOrEmpty(data.Date) ||
				!string.IsNullOrEmpty(data.Description) ||
				!string.IsNullOrEmpty(data.Filename))
			{
				return false;
			} // if
			return true;
		}

		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			// Shallow copy: Thumbnail and ParentMediaData are shared with the original, so
			// disposing the image or changing the parent affects both.
			return this.MemberwiseClone();
		}

		#endregion
    }
}

using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of a MasterSource
	/// </summary>
	public class MasterSourceData : ICloneable
	{
		#region Data members

		/// <summary>
		/// ID of the master source
		/// </summary>
		public SourceID ID;
		/// <summary>
		/// Parent ID of the master source
		/// </summary>
		public SourceID PID;
		/// <summary>
		/// Repository this source is located in
		/// </summary>
		public RepositoryID? RepositoryID;

		/// <summary>
		/// Title of the master source
		/// </summary>
		public string Title;
		/// <summary>
		/// Author of the master source
		/// </summary>
		public string Author;
		/// <summary>
		/// Name of the publisher of the master source
		/// </summary>
		public string PublisherName;
		/// <summary>
		/// Location of the publisher of the master source
		/// </summary>
		public string PublisherLocation;
		/// <summary>
		/// Date of publishing
		/// </summary>
		public string PublishDate;
		/// <summary>
		/// Call number of the master source
		/// </summary>
		public string CallNumber;
		/// <summary>
		/// A comment concerning the master source
		/// </summary>
		public string Comment;


		#endregion Data members

		#region Construction and tear-down

		/// <summary>
		/// Initializes a new instance of the <see cref="MasterSourceData">MasterSourceData</see> class.
		/// </summary>
		public MasterSourceData()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MasterSourceData">MasterSourceData</see> class.
		/// </summary>
		/// <param name="masterSource">An exisiting master source to initialize this instance from</param>
		public MasterSourceData(IMasterSource masterSource)
		{
			// A null source leaves every field at its default: ID and PID equal None, RepositoryID
			// is null and the strings are null.
			if( masterSource != null )
			{
				// Without a repository, RepositoryID stays null rather than RepositoryID.None, so
				// null is the test for a source without one.
				if (masterSource.Repository != null)
				{
					RepositoryID = masterSource.Repository.ID;
				} // if
				ID = masterSource.ID;
				Title = masterSource.Title;
				Author = masterSource.Author;
				PublisherName = masterSource.PublisherName;
				PublisherLocation = masterSource.PublisherLocation;
				PublishDate = masterSource.PublishDate;
				CallNumber = masterSource.CallNumber;
				Comment = masterSource.Comment;
				PID = masterSource.PID;
			} // if
		}
		#endregion Construction and tear-down

		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			// Shallow copy. Every field is a struct, a nullable struct or an immutable string, so
			// the copy and the original share nothing that can change.
			return this.MemberwiseClone();
		}

		#endregion
	}

	/// <summary>
	/// Represent a master source identifier. The default Source identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct SourceID : IEquatable<SourceID>, IEquatable<int>
	{
		/// <summary>
		/// An invalid source identifier
		/// </summary>
		public static readonly SourceID None = (SourceID) 0;

		/// <summary>
		/// Any <see cref="SourceID"/> matches with any other <see cref="SourceID"/> in a compare
		/// </summary>
		public static readonly SourceID Any = (SourceID)int.MaxValue;

		/// <summary>
		/// Integral representation of the source identifier.
		/// </summary>
		private int _id;

		/// <summary>
		/// String representation of the source identifier. If it is <b>null</b>,
		/// _id must more than zero (0).
		/// </summary>
		private string _sid;

		/// <summary>
		/// Initializes a new instance of the <see cref="SourceID">SourceID</see> struct.
		/// </summary>
		/// <param name="id">The string representation of the SourceID</param>
		private SourceID(string id)
		{
			// int.TryParse sets _id to 0 on failure. A digit string like "42" becomes numeric and
			// equals (SourceID)42. Other text keeps _id at 0 and goes to _sid, and null ends up
			// equal to None.
			if (int.TryParse(id, out _id))
				_sid = null;
			else
				_sid = id;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="SourceID">SourceID</see> struct.
		/// </summary>
		/// <param name="id">The integral representation of the SourceID</param>
		private SourceID(int id)
		{
			// In numeric form _sid stays null, which Equals(int) and ToString rely on.
			_id = id;
			_sid = null;
		}

		#region Implicit type conversions

		/// <summary>
		/// An implicit conversion between the structure <see cref="SourceID">SourceID</see>
		/// and an integer.
		/// </summary>
		/// <param name="id">The SourceID to convert</param>
		/// <returns>An integral representation of the SourceID</returns>
		public static implicit operator int(SourceID id)
		{
			// Textual IDs convert to 0, and the text is lost.
			return id._id;
		}
		/// <summary>
		/// An implicit conversion between an integer and the
		/// structure <see cref="SourceID">SourceID</see>.
		/// </summary>
		/// <param name="id">The integer to convert</param>
		/// <returns>A <see cref="SourceID">SourceID</see> structure</returns>
		public static implicit operator SourceID(int id)
		{
			return new SourceID(id);
		}
		/// <summary>
		/// An implicit conversion between a string and the
		/// structure <see cref="SourceID">SourceID</see>.
		/// </summary>
		/// <param name="id">The string to convert</param>
		/// <returns>A <see cref="SourceID">SourceID</see> structure</returns>
		public static implicit operator SourceID(string id)
		{
			return new SourceID(id);
		}

		/// <summary>
		/// Is id a valid value? It's not valid if it's less than or equal to zero.
		/// </summary>
		public bool IsValid
		{
			// Textual IDs are valid whatever _id holds. Numeric ones are valid only above zero.
			get { return (!string.IsNullOrEmpty(_sid) || (_id > 0)); }
		}

		#endregion Implicit type conversions

		#region Object overrides

		/// <summary>
		/// Returns a string representation of the <see cref="SourceID">SourceID</see>.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			// An empty _sid falls back to the number.
			return string.IsNullOrEmpty(_sid) ? _id.ToString() : _sid;
		}
		/// <summary>
		/// Compare two <see cref="SourceID">SourceID</see> structures for equality.
		/// </summary>
		/// <param name="x">A <see cref="SourceID">SourceID</see> structure</param>
		/// <param name="y">Another <see cref="SourceID">SourceID</see> structure</param>
		/// <returns><b>True</b> if the two structures are equal</returns>
		public static bool operator==(SourceID x, SourceID y)
		 {
			// Goes through Equals(SourceID), so both the number and the text must match.
			return x.Equals(y);
		}
		/// <summary>
		/// Compare two <see cref="SourceID">SourceID</see> structures for inequality.
		/// </summary>
		/// <param name="x">A <see cref="SourceID">SourceID</see> structure</param>
		/// <param name="y">Another <see cref="SourceID">SourceID</see> structure</param>
		/// <returns><b>True</b> if the two structures are not equal</returns>
		public static bool operator!=(SourceID x, SourceID y)
		{
			return !x.Equals(y);
		}
		/// <summary>
		/// Return a hash code for a <see cref="SourceID">SourceID</see>
		/// </summary>
		/// <returns>A hash code</returns>
		public override int GetHashCode()
		{
			// XOR mixes the text hash into the number, while numeric IDs hash to their own value.
			// Equal IDs have equal fields and therefore equal hashes.
			int hash = _id;
			if (_sid != null)
				hash ^= _sid.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Compare this instance of a <see cref="SourceID">SourceID</see> to an object.
		/// </summary>
		/// <param name="obj">The object to test</param>
		/// <returns><b>True</b> if the <see cref="SourceID">SourceID</see> and the object
		/// are equals</returns>
		public override bool Equals(object obj)
		{
			if (obj is SourceID)
				return Equals((SourceID) obj);

			// A boxed int goes to Equals(int), and any other type is unequal.
			return (obj is int ? Equals((int)obj) : false);
		}
		/// <summary>
		/// Compare this instance of a <see cref="SourceID">SourceID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="SourceID">SourceID</see> to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(SourceID other)
		{
			// A textual ID and a numeric ID never match, since only the textual one has a non-null
			// _sid.
			return (_id == other._id) && (_sid == other._sid);
		}
		/// <summary>
		/// Compare this instance of a <see cref="SourceID">SourceID</see> to an integer.
		/// </summary>
		/// <param name="other">The int to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(int other)
		{
			// Only a numeric SourceID can equal an int.
			return string.IsNullOrEmpty(_sid) && (_id == other);
		}
		#endregion Object overrides
	}
}

using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of a Repository
	/// </summary>
	public class RepositoryData
	{
		#region Data members
		/// <summary>
		/// ID of this repository
		/// </summary>
		public RepositoryID ID = RepositoryID.None;
		/// <summary>
		/// The name of the repository
		/// </summary>
		public string Name;
		/// <summary>
		/// The address of the repository
		/// </summary>
		public string Address;
		/// <summary>
		/// The phone number to the repository
		/// </summary>
		public string Phone;
		/// <summary>
		/// The email address to the repository
		/// </summary>
		public string Email;
		#endregion Data members

		#region Construction and tear-down

		/// <summary>
		/// Intializes a new instance of the <see cref="RepositoryData">RepositoryData</see> class.
		/// </summary>
		public RepositoryData()
		{
		}
		/// <summary>
		/// Intializes a new instance of the <see cref="RepositoryData">RepositoryData</see> class.
		/// </summary>
		public RepositoryData(IRepository repository)
		{
			// A null repository leaves ID at 0 and every string null.
			if( repository != null )
			{
				ID = repository.ID;
				Name = repository.Name;
				Address = repository.Address;
				Phone = repository.Phone;
				Email = repository.Email;
			} // if
		}
		#endregion Construction and tear-down
	}

	/// <summary>
	/// Represent a repository identifier. The default repository identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct RepositoryID : IEquatable<RepositoryID>, IEquatable<int>
	{
		/// <summary>
		/// An invalid repository identifier
		/// </summary>
		public static readonly RepositoryID None = (RepositoryID)0;
		/// <summary>
		/// Any RepositoryID matches with any other RepositoryID in a compare
		/// </summary>
		public static readonly RepositoryID Any = (RepositoryID)int.MaxValue;
		/// <summary>
		/// Integral representation of the repository identifier.
		/// </summary>
		private int _id;

		/// <summary>
		/// Set only by the string conversion when the text is not an integer; _id is then 0.
		/// </summary>
		private string _sid; //for gedcom  import/export purposes

		/// <summary>
		/// Initializes a new instance of the <see cref="RepositoryID">RepositoryID</see> struct.
		/// </summary>
		/// <param name="id">The integral representation of the RepositoryID</param>
		private RepositoryID(int id)
		{
			// In numeric form _sid stays null.
			_id = id;
			_sid = null;
		}

		private RepositoryID(string id)
		{
			// int.TryParse sets _id to 0 on failure, so "12" gives 12 with no text, while other
			// text gives 0 with the text kept in _sid.
			if (int.TryParse(id, out _id))
				_sid = null;
			else
				_sid = id;
		}

		#region Implicit type conversions
		/// <summary>
		/// An implicit conversion between the structure <see cref="RepositoryID">RepositoryID</see>
		/// and an integer.
		/// </summary>
		/// <param name="id">The RepositoryID to convert</param>
		/// <returns>An integral representation of the RepositoryID</returns>
		public static implicit operator int(RepositoryID id)
		{
			// Only the number is returned, so a textual ID converts to 0.
			return id._id;
		}
		/// <summary>
		/// An implicit conversion between an integer and the
		/// structure <see cref="RepositoryID">RepositoryID</see>.
		/// </summary>
		/// <param name="id">The integer to convert</param>
		/// <returns>A <see cref="RepositoryID">RepositoryID</see> structure</returns>
		public static implicit operator RepositoryID(int id)
		{
			return new RepositoryID(id);
		}

		/// <summary>
		/// An implicit conversion between a string and the
		/// structure <see cref="RepositoryID">RepositoryID</see>.
		/// </summary>
		/// <param name="id">The string to convert</param>
		/// <returns>A <see cref="RepositoryID">RepositoryID</see> structure</returns>
		public static implicit operator RepositoryID(string id)
		{
			// Lets string identifiers be assigned directly, e.g. RepositoryID r = "12" equals
			// RepositoryID 12.
			return new RepositoryID(id);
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

		#region Object equality and compare
		/// <summary>
		/// Returns a string representation of the <see cref="RepositoryID">RepositoryID</see>.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			// A textual ID prints its text, and an empty one falls back to the number.
			return string.IsNullOrEmpty(_sid) ? _id.ToString() : _sid;
		}
		/// <summary>
		/// Compare two <see cref="RepositoryID">RepositoryID</see> structures for equality.
		/// </summary>
		/// <param name="x">A <see cref="RepositoryID">RepositoryID</see> structure</param>
		/// <param name="y">Another <see cref="RepositoryID">RepositoryID</see> structure</param>
		/// <returns><b>True</b> if the two structures are equal</returns>
		public static bool operator==(RepositoryID x, RepositoryID y)
		 {
			// This user-defined operator is chosen over the int comparison the implicit conversion
			// allows, so (RepositoryID)3 == 3 holds.
			return x.Equals(y);
		}
		/// <summary>
		/// Compare two <see cref="RepositoryID">RepositoryID</see> structures for inequality.
		/// </summary>
		/// <param name="x">A <see cref="RepositoryID">RepositoryID</see> structure</param>
		/// <param name="y">Another <see cref="RepositoryID">RepositoryID</see> structure</param>
		/// <returns><b>True</b> if the two structures are not equal</returns>
		public static bool operator!=(RepositoryID x, RepositoryID y)
		{
			return !x.Equals(y);
		}
		/// <summary>
		/// Compare this instance of a <see cref="RepositoryID">RepositoryID</see> to an object.
		/// </summary>
		/// <param name="obj">The object to test</param>
		/// <returns><b>True</b> if the <see cref="RepositoryID">RepositoryID</see> and the object
		/// are equals</returns>
		public override bool Equals(object obj)
		{
			if (obj is RepositoryID)
				return Equals((RepositoryID) obj);
			// A boxed int goes to Equals(int), and any other type gives false.
			return (obj is int ? Equals((int) obj) : false);
		}
		/// <summary>
		/// Return a hash code for a <see cref="RepositoryID">RepositoryID</see>
		/// </summary>
		/// <returns>A hash code</returns>
		public override int GetHashCode()
		{
			// The hash is the id itself; equal IDs have equal _id, so equal hashes.
			return _id;
		}
		/// <summary>
		/// Compare this instance of a <see cref="RepositoryID">RepositoryID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="RepositoryID">RepositoryID</see> to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(RepositoryID other)
		{
			// Both the number and the text must match, so two textual IDs, which both hold 0, differ.
			return (_id == other._id) && (_sid == other._sid);
		}
		/// <summary>
		/// Compare this instance of a <see cref="RepositoryID">RepositoryID</see> to an integer.
		/// </summary>
		/// <param name="other">The int to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(int other)
		{
			// Lets a RepositoryID be compared with a raw int without conversion; only a numeric one
			// can equal it.
			return string.IsNullOrEmpty(_sid) && (_id == other);
		}
		#endregion Object equality and compare
	}
}

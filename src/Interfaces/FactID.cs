using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represent a fact identifier. The default fact identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	[Serializable]
	public struct FactID : IEquatable<FactID>, IEquatable<int>
	{
		/// <summary>
		/// An invalid fact identifier
		/// </summary>
		public static readonly FactID None = (FactID) 0;

		/// <summary>
		/// Any <see cref="FactID"/> matches with any other <see cref="FactID"/> in a compare
		/// </summary>
		public static readonly FactID Any = (FactID)int.MaxValue;

		/// <summary>
		/// Integral representation of the fact identifier.
		/// </summary>
		private int _id;

		/// <summary>
		/// String representation of the fact identifier. If it is <b>null</b>,
		/// _id must more than zero (0).
		/// </summary>
		private string _sid;

		/// <summary>
		/// Initializes a new instance of the <see cref="FactID">FactID</see> struct.
		/// </summary>
		/// <param name="id">The string representation of the FactID</param>
		private FactID(string id)
		{
			// int.TryParse sets _id to 0 on failure. A digit string such as "42" becomes numeric
			// and equals (FactID)42. Any other text keeps _id at 0 and is stored in _sid, and a
			// null string ends up equal to None.
			if (int.TryParse(id, out _id))
				_sid = null;
			else
				_sid = id;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="FactID">FactID</see> struct.
		/// </summary>
		/// <param name="id">The integral representation of the FactID</param>
		private FactID(int id)
		{
			_id = id;
			_sid = null;
		}

		#region Implicit type conversions
		/// <summary>
		/// An implicit conversion between the structure <see cref="FactID">FactID</see>
		/// and an integer.
		/// </summary>
		/// <param name="id">The FactID to convert</param>
		/// <returns>An integral representation of the FactID</returns>
		public static implicit operator int(FactID id)
		{
			// Drops _sid, so every textual ID converts to 0.
			return id._id;
		}
		/// <summary>
		/// An implicit conversion between an integer and the
		/// structure <see cref="FactID">FactID</see>.
		/// </summary>
		/// <param name="id">The integer to convert</param>
		/// <returns>A <see cref="FactID">FactID</see> structure</returns>
		public static implicit operator FactID(int id)
		{
			return new FactID(id);
		}
		/// <summary>
		/// An implicit conversion between a string and the
		/// structure <see cref="FactID">FactID</see>.
		/// </summary>
		/// <param name="id">The string to convert</param>
		/// <returns>A <see cref="FactID">FactID</see> structure</returns>
		public static implicit operator FactID(string id)
		{
			return new FactID(id);
		}

		/// <summary>
		/// Is id a valid value? It's not valid if it's less than or equal to zero.
		/// </summary>
		public bool IsValid
		{
			// A textual ID is valid whatever _id holds. A numeric one is valid only above zero, so
			// Any (int.MaxValue) is valid too.
			get { return (!string.IsNullOrEmpty(_sid) || (_id > 0)); }
		}

		#endregion Implicit type conversions

		#region Object equality and compare
		/// <summary>
		/// Returns a string representation of the <see cref="FactID">FactID</see>.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			// Numeric IDs print as the number and textual ones as stored, so "42" and 42 both
			// print "42".
			return string.IsNullOrEmpty(_sid) ? _id.ToString() : _sid;
		}
		/// <summary>
		/// Compare two <see cref="FactID">FactID</see> structures for equality.
		/// </summary>
		/// <param name="x">A <see cref="FactID">FactID</see> structure</param>
		/// <param name="y">Another <see cref="FactID">FactID</see> structure</param>
		/// <returns><b>True</b> if the two structures are equal</returns>
		public static bool operator==(FactID x, FactID y)
		 {
			return x.Equals(y);
		}
		/// <summary>
		/// Compare two <see cref="FactID">FactID</see> structures for inequality.
		/// </summary>
		/// <param name="x">A <see cref="FactID">FactID</see> structure</param>
		/// <param name="y">Another <see cref="FactID">FactID</see> structure</param>
		/// <returns><b>True</b> if the two structures are not equal</returns>
		public static bool operator!=(FactID x, FactID y)
		{
			return !x.Equals(y);
		}
		/// <summary>
		/// Compare this instance of a <see cref="FactID">FactID</see> to an object.
		/// </summary>
		/// <param name="obj">The object to test</param>
		/// <returns><b>True</b> if the <see cref="FactID">FactID</see> and the object
		/// are equals</returns>
		public override bool Equals(object obj)
		{
			if (obj is FactID)
				return Equals((FactID) obj);
			// A boxed int is compared through Equals(int), and any other type gives false.
			return (obj is int ? Equals((int) obj) : false);
		}
		/// <summary>
		/// Return a hash code for a <see cref="FactID">FactID</see>
		/// </summary>
		/// <returns>A hash code</returns>
		public override int GetHashCode()
		{
			// Numeric IDs hash to their own value. Equal IDs share both fields and so hash alike.
			int hash = _id;
			if (_sid != null)
				hash ^= _sid.GetHashCode();
			return hash;
		}
		/// <summary>
		/// Compare this instance of a <see cref="FactID">FactID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="FactID">FactID</see> to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(FactID other)
		{
			// Both parts must match. A textual ID never equals a numeric one, because the numeric
			// side has a null _sid.
			return (_id == other._id) && (_sid == other._sid);
		}
		/// <summary>
		/// Compare this instance of a <see cref="FactID">FactID</see> to an integer.
		/// </summary>
		/// <param name="other">The int to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(int other)
		{
			// Only numeric IDs can equal an int, so a textual ID is unequal even to 0.
			return string.IsNullOrEmpty(_sid) && (_id == other);
		}
		#endregion Object equality and compare
	}
}

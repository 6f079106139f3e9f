using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represent a place identifier. The default place identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct PlaceID : IEquatable<PlaceID>, IEquatable<int>
	{
		/// <summary>
		/// An invalid place identifier
		/// </summary>
		public static readonly PlaceID None = (PlaceID) 0;
		/// <summary>
		/// Any place identifier
		/// </summary>
		public static readonly PlaceID Any = (PlaceID)int.MaxValue;
		/// <summary>
		/// Integral representation of the place identifier.
		/// </summary>
		private int _id;

		/// <summary>
		/// Initializes a new instance of the <see cref="PlaceID">PlaceID</see> struct.
		/// </summary>
		/// <param name="id">The integral representation of the PlaceID</param>
		private PlaceID(int id)
		{
			// The int is the whole state, so the default struct equals None (0).
			_id = id;
		}

		#region Implicit type conversions
		/// <summary>
		/// An implicit conversion between the structure <see cref="PlaceID">PlaceID</see>
		/// and an integer.
		/// </summary>
		/// <param name="id">The PlaceID to convert</param>
		/// <returns>An integral representation of the PlaceID</returns>
		public static implicit operator int(PlaceID id)
		{
			return id._id;
		}
		/// <summary>
		/// An implicit conversion between an integer and the
		/// structure <see cref="PlaceID">PlaceID</see>.
		/// </summary>
		/// <param name="id">The integer to convert</param>
		/// <returns>A <see cref="PlaceID">PlaceID</see> structure</returns>
		public static implicit operator PlaceID(int id)
		{
			// There is no range check: 0 and negatives convert silently and are caught only by
			// IsValid.
			return new PlaceID(id);
		}

		/// <summary>
		/// Is id a valid value? It's not valid if it's less than or equal to zero.
		/// </summary>
		public bool IsValid
		{
			// None and negatives fail. Any (int.MaxValue) passes, like every positive id.
			get { return (_id > 0); }
		}

		#endregion Implicit type conversions

		#region Object equality and compare
		/// <summary>
		/// Returns a string representation of the <see cref="PlaceID">PlaceID</see>.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			// Prints the bare number.
			return _id.ToString();
		}
		/// <summary>
		/// Compare two <see cref="PlaceID">PlaceID</see> structures for equality.
		/// </summary>
		/// <param name="x">A <see cref="PlaceID">PlaceID</see> structure</param>
		/// <param name="y">Another <see cref="PlaceID">PlaceID</see> structure</param>
		/// <returns><b>True</b> if the two structures are equal</returns>
		public static bool operator==(PlaceID x, PlaceID y)
		 {
			// This user-defined operator is chosen over the int comparison the implicit conversion
			// allows, so (PlaceID)5 == 5 holds.
			return x.Equals(y);
		}
		/// <summary>
		/// Compare two <see cref="PlaceID">PlaceID</see> structures for inequality.
		/// </summary>
		/// <param name="x">A <see cref="PlaceID">PlaceID</see> structure</param>
		/// <param name="y">Another <see cref="PlaceID">PlaceID</see> structure</param>
		/// <returns><b>True</b> if the two structures are not equal</returns>
		public static bool operator!=(PlaceID x, PlaceID y)
		{
			return !x.Equals(y);
		}
		/// <summary>
		/// Compare this instance of a <see cref="PlaceID">PlaceID</see> to an object.
		/// </summary>
		/// <param name="obj">The object to test</param>
		/// <returns><b>True</b> if the <see cref="PlaceID">PlaceID</see> and the object
		/// are equals</returns>
		public override bool Equals(object obj)
		{
			if (obj is PlaceID)
				return Equals((PlaceID) obj);
			// A boxed int goes to Equals(int), and any other type gives false.
			return (obj is int ? Equals((int) obj) : false);
		}
		/// <summary>
		/// Return a hash code for a <see cref="PlaceID">PlaceID</see>
		/// </summary>
		/// <returns>A hash code</returns>
		public override int GetHashCode()
		{
			// The hash is the id itself, so equal IDs hash alike.
			return _id;
		}
		/// <summary>
		/// Compare this instance of a <see cref="PlaceID">PlaceID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="PlaceID">PlaceID</see> to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(PlaceID other)
		{
			// Any is compared as a plain value and equals only another int.MaxValue.
			return (_id == other._id);
		}
		/// <summary>
		/// Compare this instance of a <see cref="PlaceID">PlaceID</see> to an integer.
		/// </summary>
		/// <param name="other">The int to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(int other)
		{
			// Lets a PlaceID be compared with a raw int without conversion.
			return (_id == other);
		}
		#endregion Object equality and compare
	}
}

using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represent a RelationshipT identifier. The default relationship identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct RelationshipID : IEquatable<RelationshipID>, IEquatable<int>
	{
		/// <summary>
		/// An invalid relationship identifier
		/// </summary>
		public static readonly RelationshipID None = (RelationshipID) 0;
		/// <summary>
		/// Any relationship identifier
		/// </summary>
		public static readonly RelationshipID Any = (RelationshipID)int.MaxValue;
		/// <summary>
		/// Integral representation of the relationship identifier.
		/// </summary>
		private int _id;

		/// <summary>
		/// Initializes a new instance of the <see cref="RelationshipID">RelationshipID</see> struct.
		/// </summary>
		/// <param name="id">The integral representation of the RelationshipID</param>
		private RelationshipID(int id)
		{
			// The int is the whole state, so default(RelationshipID) equals None.
			_id = id;
		}

		#region Implicit type conversions

		/// <summary>
		/// An implicit conversion between the structure <see cref="RelationshipID">RelationshipID</see>
		/// and an integer.
		/// </summary>
		/// <param name="id">The RelationshipID to convert</param>
		/// <returns>An integral representation of the RelationshipID</returns>
		public static implicit operator int(RelationshipID id)
		{
			// Lossless: the int comes back exactly as it went in.
			return id._id;
		}
		/// <summary>
		/// An implicit conversion between an integer and the
		/// structure <see cref="RelationshipID">RelationshipID</see>.
		/// </summary>
		/// <param name="id">The integer to convert</param>
		/// <returns>A <see cref="RelationshipID">RelationshipID</see> structure</returns>
		public static implicit operator RelationshipID(int id)
		{
			// Accepts any int, including 0 and negatives; IsValid is what rejects them.
			return new RelationshipID(id);
		}

		/// <summary>
		/// Is id a valid value? It's not valid if it's less than or equal to zero.
		/// </summary>
		public bool IsValid
		{
			// None and negatives fail. Any (int.MaxValue) passes.
			get { return (_id > 0); }
		}

		#endregion Implicit type conversions

		#region Object equality and compare
		/// <summary>
		/// Returns a string representation of the <see cref="RelationshipID">RelationshipID</see>.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			// Prints the bare number, e.g. "7".
			return _id.ToString();
		}
		/// <summary>
		/// Compare two <see cref="RelationshipID">RelationshipID</see> structures for equality.
		/// </summary>
		/// <param name="x">A <see cref="RelationshipID">RelationshipID</see> structure</param>
		/// <param name="y">Another <see cref="RelationshipID">RelationshipID</see> structure</param>
		/// <returns><b>True</b> if the two structures are equal</returns>
		public static bool operator==(RelationshipID x, RelationshipID y)
		 {
			// This user-defined operator is chosen over the int comparison the implicit conversion
			// allows, so (RelationshipID)5 == 5 holds.
			return x.Equals(y);
		}
		/// <summary>
		/// Compare two <see cref="RelationshipID">RelationshipID</see> structures for inequality.
		/// </summary>
		/// <param name="x">A <see cref="RelationshipID">RelationshipID</see> structure</param>
		/// <param name="y">Another <see cref="RelationshipID">RelationshipID</see> structure</param>
		/// <returns><b>True</b> if the two structures are not equal</returns>
		public static bool operator!=(RelationshipID x, RelationshipID y)
		{
			return !x.Equals(y);
		}
		/// <summary>
		/// Compare this instance of a <see cref="RelationshipID">RelationshipID</see> to an object.
		/// </summary>
		/// <param name="obj">The object to test</param>
		/// <returns><b>True</b> if the <see cref="RelationshipID">RelationshipID</see> and the object
		/// are equals</returns>
		public override bool Equals(object obj)
		{
			if (obj is RelationshipID)
				return Equals((RelationshipID) obj);
			// A boxed int goes to Equals(int), and any other type gives false.
			return (obj is int ? Equals((int) obj) : false);
		}
		/// <summary>
		/// Return a hash code for a <see cref="RelationshipID">RelationshipID</see>
		/// </summary>
		/// <returns>A hash code</returns>
		public override int GetHashCode()
		{
			// The hash is the id itself, so equal IDs hash alike.
			return _id;
		}
		/// <summary>
		/// Compare this instance of a <see cref="RelationshipID">RelationshipID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="RelationshipID">RelationshipID</see> to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(RelationshipID other)
		{
			return (_id == other._id);
		}
		/// <summary>
		/// Compare this instance of a <see cref="RelationshipID">RelationshipID</see> to an integer.
		/// </summary>
		/// <param name="other">The int to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(int other)
		{
			// Lets a RelationshipID be compared with a raw int without conversion.
			return (_id == other);
		}
		#endregion Object equality and compare
	}
}

using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of note attached to a database item
	/// </summary>
	public class NoteData
	{
		#region Data members
		/// <summary>
		/// The note ID
		/// </summary>
		public NoteID ID;
		/// <summary>
		/// The note type
		/// </summary>
		public NoteType Type;
		/// <summary>
		/// The note text
		/// </summary>
		public string Text;
		/// <summary>
		/// <b>True</b> if note is private
		/// </summary>
		public bool IsPrivate;
		#endregion Data members

		#region Construction and tear-down

		/// <summary>
		/// Intializes a new instance of the <see cref="NoteData">NoteData</see> class.
		/// </summary>
		public NoteData()
		{
		}
		/// <summary>
		/// Intializes a new instance of the <see cref="NoteData">NoteData</see> class
		/// from an existing INote instance.
		/// </summary>
		/// <param name="n">The INote to initialize from</param>
		public NoteData(INote n) : this(n.ID, n.Type, n.Text, n.IsPrivate)
		{
		}
		/// <summary>
		/// Intializes a new instance of the <see cref="NoteData">NoteData</see> class.
		/// </summary>
		/// <param name="type">The note type</param>
		/// <param name="text">The note text</param>
		/// <param name="isPrivate"><b>True</b> if note is private</param>
		public NoteData(NoteType type, string text, bool isPrivate) : this(0, type, text, isPrivate)
		{
		}
		/// <summary>
		/// Intializes a new instance of the <see cref="NoteData">NoteData</see> class.
		/// </summary>
		/// <param name="id">The note ID</param>
		/// <param name="type">The note type</param>
		/// <param name="text">The note text</param>
		/// <param name="isPrivate"><b>True</b> if note is private</param>
		public NoteData(NoteID id, NoteType type, string text, bool isPrivate)
		{
			// The three-argument constructor passes 0 here, so a note built without an ID holds
			// NoteID 0. The INote constructor reads n before this runs, so a null n throws
			// NullReferenceException.
			ID = id;
			Type = type;
			Text = text;
			IsPrivate = isPrivate;
		}
		#endregion Construction and tear-down
	}

	/// <summary>
	/// Represent a note identifier. The default note identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct NoteID : IEquatable<NoteID>, IEquatable<int>
	{
		/// <summary>
		/// Integral representation of the note identifier.
		/// </summary>
		private int _id;

		/// <summary>
		/// Initializes a new instance of the <see cref="NoteID">NoteID</see> struct.
		/// </summary>
		/// <param name="id">The integral representation of the NoteID</param>
		private NoteID(int id)
		{
			// NoteID has no None or IsValid. The default struct and notes built without an ID both
			// hold 0.
			_id = id;
		}

		#region Implicit type conversions
		/// <summary>
		/// An implicit conversion between the structure <see cref="NoteID">NoteID</see>
		/// and an integer.
		/// </summary>
		/// <param name="id">The NoteID to convert</param>
		/// <returns>An integral representation of the NoteID</returns>
		public static implicit operator int(NoteID id)
		{
			return id._id;
		}
		/// <summary>
		/// An implicit conversion between an integer and the
		/// structure <see cref="NoteID">NoteID</see>.
		/// </summary>
		/// <param name="id">The integer to convert</param>
		/// <returns>A <see cref="NoteID">NoteID</see> structure</returns>
		public static implicit operator NoteID(int id)
		{
			// Any int is accepted, including 0 and negatives.
			return new NoteID(id);
		}
		#endregion Implicit type conversions

		#region Object equality and compare
		/// <summary>
		/// Returns a string representation of the <see cref="NoteID">NoteID</see>.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			// Prints the bare number.
			return _id.ToString();
		}

		/// <summary>
		/// Compare this instance of a <see cref="NoteID">NoteID</see> to an object.
		/// </summary>
		/// <param name="obj">The object to test</param>
		/// <returns><b>True</b> if the <see cref="NoteID">NoteID</see> and the object
		/// are equals</returns>
		public override bool Equals(object obj)
		{
			// No == operator is declared. Because NoteID converts implicitly to int, x == y
			// compiles as an int comparison and agrees with Equals.
			if (obj is NoteID)
				return Equals((NoteID) obj);
			// A boxed int goes to Equals(int), and any other type gives false.
			return (obj is int ? Equals((int) obj) : false);
		}
		/// <summary>
		/// Return a hash code for a <see cref="NoteID">NoteID</see>
		/// </summary>
		/// <returns>A hash code</returns>
		public override int GetHashCode()
		{
			// The hash is the id itself, the same value int.GetHashCode gives.
			return _id;
		}
		/// <summary>
		/// Compare this instance of a <see cref="NoteID">NoteID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="NoteID">NoteID</see> to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(NoteID other)
		{
			return (_id == other._id);
		}
		/// <summary>
		/// Compare this instance of a <see cref="NoteID">NoteID</see> to an integer.
		/// </summary>
		/// <param name="other">The int to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(int other)
		{
			// Lets a NoteID be compared with a raw int, e.g. 0 for a note built without an ID.
			return (_id == other);
		}
		#endregion Object equality and compare
	}
}

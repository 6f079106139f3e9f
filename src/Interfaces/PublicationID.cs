using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represent a publication identifier. The default publication identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct PublicationID : IEquatable<PublicationID>, IEquatable<int>
	{
		/// <summary>
		/// Integral representation of the publication identifier.
		/// </summary>
		private int _id;

		private PublicationID(int id)
		{
			_id = id;
		}

		#region Implicit type conversions
		public static implicit operator int(PublicationID id)
		{
			return id._id;
		}

		public static implicit operator PublicationID(int id)
		{
			return new PublicationID(id);
		}
		#endregion Implicit type conversions

		#region Object equality and compare
		public override string ToString()
		{
			// The bare number, which the managers also use as their cache key.
			return _id.ToString();
		}

		public override bool Equals(object obj)
		{
			if (obj is PublicationID)
				return Equals((PublicationID) obj);
			return (obj is int ? Equals((int) obj) : false);
		}

		public override int GetHashCode()
		{
			return _id;
		}

		public bool Equals(PublicationID other)
		{
			return (_id == other._id);
		}

		public bool Equals(int other)
		{
			return (_id == other);
		}
		#endregion Object equality and compare
	}
}

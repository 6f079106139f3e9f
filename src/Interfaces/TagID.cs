using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represent a tag identifier. The default tag identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct TagID : IEquatable<TagID>, IEquatable<int>
	{
		/// <summary>
		/// Integral representation of the tag identifier.
		/// </summary>
		private int _id;

		private TagID(int id)
		{
			_id = id;
		}

		#region Implicit type conversions
		public static implicit operator int(TagID id)
		{
			return id._id;
		}

		public static implicit operator TagID(int id)
		{
			return new TagID(id);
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
			if (obj is TagID)
				return Equals((TagID) obj);
			return (obj is int ? Equals((int) obj) : false);
		}

		public override int GetHashCode()
		{
			return _id;
		}

		public bool Equals(TagID other)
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

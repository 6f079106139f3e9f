using System;
using System.ComponentModel;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of a person
	/// </summary>
	public class PersonData
	{
		#region Data members
		/// <summary>
		/// The person's name
		/// </summary>
		public IPersonName Name;
		/// <summary>
		/// The person's sex
		/// </summary>
		public Sex Sex;
		#endregion Data members
	}

	/// <summary>
	/// Represent a person identifier. The default person identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	[TypeConverter(typeof(PersonIDConverter))]
	public struct PersonID : IEquatable<PersonID>, IEquatable<int>
	{
		/// <summary>
		/// Integral representation of the person identifier.
		/// </summary>
		private int _id;

		private PersonID(int id)
		{
			_id = id;
		}

		#region Implicit type conversions
		public static implicit operator int(PersonID id)
		{
			return id._id;
		}

		public static implicit operator PersonID(int id)
		{
			return new PersonID(id);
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
			if (obj is PersonID)
				return Equals((PersonID) obj);
			return (obj is int ? Equals((int) obj) : false);
		}

		public override int GetHashCode()
		{
			return _id;
		}

		public bool Equals(PersonID other)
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

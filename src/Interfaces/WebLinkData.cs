using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of a web link attached to a database item
	/// </summary>
	public class WebLinkData
	{
	}

	/// <summary>
	/// Represent a web link identifier. The default web link identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	public struct WebLinkID : IEquatable<WebLinkID>, IEquatable<int>
	{
		/// <summary>
		/// Integral representation of the web link identifier.
		/// </summary>
		private int _id;

		private WebLinkID(int id)
		{
			_id = id;
		}

		#region Implicit type conversions
		public static implicit operator int(WebLinkID id)
		{
			return id._id;
		}

		public static implicit operator WebLinkID(int id)
		{
			return new WebLinkID(id);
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
			if (obj is WebLinkID)
				return Equals((WebLinkID) obj);
			return (obj is int ? Equals((int) obj) : false);
		}

		public override int GetHashCode()
		{
			return _id;
		}

		public bool Equals(WebLinkID other)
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

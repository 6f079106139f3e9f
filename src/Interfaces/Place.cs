/*
 * Defines a read-only place name with country, four geographic levels, code and coordinates, and a
 * comparable place holding that name and a display name.
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
	public interface IPlaceName : IEquatable<IPlaceName>, IFormattableEx
	{
		string Text { get;}
		string Country { get;}
		string Geo1	  { get;}
		string Geo2   { get;}
		string Geo3   { get;}
		string Geo4   { get;}
		int? Code      { get;}
		float? Latitude {get;}
		float? Longitude {get;}
	}


	public interface IPlace : IIdentifiable<PlaceID>, IComparable<IPlace>, IFormattableEx
	{
		IPlaceName Name { get;set;}
		string DisplayName { get;set;}

		float? Latitude { get;}
		float? Longitude { get;}

		int? Code { get;}
	}
}

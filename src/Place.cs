/*
 * Place whose code and coordinates are stored inside its PlaceName. The public Latitude, Longitude
 * and Code properties read through Name and return null when no name is set. The explicit IPlace
 * members expose the same data; their DisplayName falls back to the name's text, and their Name
 * setter requires a PlaceName. Every ToString overload delegates to a FormatInfo, which starts as
 * the default place formatter and can be replaced through Formatter.
 */
using System;
using System.Collections.Generic;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public class Place : TaldaTor.Shared.Interfaces.IPlace
  {

    private FormatInfo _formatter = FormatInfo.GetDefault<TaldaTor.Shared.Interfaces.IPlace, PlaceFormatInfo>();

    public Place()
    {
    }

    public Place(PlaceName name, int? code, float? latitude, float? longitude)
    {
      // The initializer sets code and coordinates on the newly built PlaceName, not on the
      // argument passed in.
      Name = new PlaceName(name)
      {
        Code = code,
        Latitude = latitude,
        Longitude = longitude
      };
    }

    public Place(TaldaTor.Shared.Interfaces.IPlace place)
    {
      ID = place.ID;
      // The copy gets its own PlaceName instance and the default formatter, not the source's
      // formatter.
      Name = new PlaceName(place.Name);
      DisplayName = place.DisplayName;
    }

    #region IPlace Members

    public PlaceID ID { get; set; }

    public PlaceName Name { get; set; }

    public string DisplayName { get; set; }

    public float? Latitude
    {
      get
      {
        if (this.Name != null)
        {
          return this.Name.Latitude;
        }
        return null;
      }
    }

    public float? Longitude
    {
      get
      {
        if (this.Name != null)
        {
          return this.Name.Longitude;
        }
        return null;
      }
    }

    public int? Code
    {
      get
      {
        if (this.Name != null)
        {
          return this.Name.Code;
        }

        return null;
      }
    }

    IPlaceName IPlace.Name
    {
      get
      {
        return Name;
      }
      set
      {
        // An IPlaceName that is not a PlaceName makes this cast throw InvalidCastException.
        Name = (PlaceName)value;
      }
    }

    string IPlace.DisplayName
    {
      get
      {
        // When both DisplayName and Name are null, the call to Name.ToString() throws
        // NullReferenceException.
        return DisplayName ?? Name.ToString();
      }
      set
      {
        DisplayName = value;
      }
    }

    float? IPlace.Latitude
    {
      get
      {
        return this.Latitude;
      }
    }

    float? IPlace.Longitude
    {
      get
      {
        return this.Longitude;
      }
    }

    int? IPlace.Code
    {
      get
      {
        return this.Code;
      }
    }

    #endregion

    #region IComparable<IPlace> Members

    public int CompareTo(IPlace other)
    {
      // Places are ordered by name using the default PlaceName comparer; other.Name must be a
      // PlaceName, or the cast throws.
      return Comparer<PlaceName>.Default.Compare(Name, (PlaceName)other.Name);
    }

    #endregion

    #region ToString methods

    public override string ToString()
    {
      return _formatter.Format(null, this, null);
    }

    public string ToString(string format)
    {
      return _formatter.Format(format, this, null);
    }

    public string ToString(IFormatProvider formatProvider)
    {
      return _formatter.Format(null, this, formatProvider);
    }
    #endregion

    #region IFormattableEx Members

    public FormatInfo Formatter
    {
      get
      {
        return _formatter;
      }
      set
      {
        _formatter = value;
      }
    }

    public string ToString(string format, IFormatProvider formatProvider)
    {
      return _formatter.Format(format, this, formatProvider);
    }
    #endregion
  }
}

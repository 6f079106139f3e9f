/*
 * Holds a place name and its parts, such as country, four Geo levels, code and coordinates.
 * Equality and hashing look at Text alone, ignoring case, while CompareTo orders Text by the
 * current culture. All ToString overloads go through the formatter, which by default gives the
 * Text.
 */
using System;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  /// <summary>
  /// The name of a place and its parts. Two names are equal when their Text is, ignoring case.
  /// </summary>
  public class PlaceName : IPlaceName, IComparable<PlaceName>
  {
    /// <summary>
    /// Starts as the one PlaceFormatInfo shared by every place name; setting Formatter replaces it
    /// for this object only.
    /// </summary>
    private FormatInfo _formatter = FormatInfo.GetDefault<IPlaceName, PlaceFormatInfo>();

    public PlaceName()
    {
    }

    /// <summary>
    /// Copies each member of name; a null name throws NullReferenceException.
    /// </summary>
    public PlaceName(IPlaceName name)
    {
      Text = name.Text;
      Country = name.Country;
      Geo1 = name.Geo1;
      Geo2 = name.Geo2;
      Geo3 = name.Geo3;
      Geo4 = name.Geo4;
      Code = name.Code;
      Latitude = name.Latitude;
      Longitude = name.Longitude;
    }

    #region IPlaceName Members

    public string Text { get; set; }

    public string Country { get; set; }

    public string Geo1 { get; set; }

    public string Geo2 { get; set; }

    public string Geo3 { get; set; }

    public string Geo4 { get; set; }

    public int? Code { get; set; }

    public float? Latitude { get; set; }

    public float? Longitude { get; set; }

    public bool Equals(IPlaceName other)
    {
      // Only Text counts, so "London" and "LONDON" are equal even with different coordinates.
      return other != null && string.Equals(Text, other.Text, StringComparison.OrdinalIgnoreCase);
    }

    #endregion

    public override bool Equals(object obj)
    {
      return Equals(obj as IPlaceName);
    }

    public override int GetHashCode()
    {
      // Case-blind hash matching Equals, so "London" and "LONDON" hash alike; a null Text hashes
      // to 0.
      return Text == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(Text);
    }

    public int CompareTo(PlaceName other)
    {
      // Culture-sensitive, not the ordinal case-blind rule Equals uses; a null Text, or a null
      // other, sorts before any text.
      return string.Compare(Text, other == null ? null : other.Text, StringComparison.CurrentCulture);
    }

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

    public string ToString(string format, IFormatProvider formatProvider)
    {
      return _formatter.Format(format, this, formatProvider);
    }

    #endregion

    public FormatInfo Formatter
    {
      get { return _formatter; }
      set { _formatter = value; }
    }
  }
}

using System;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public class PlaceFormatInfo : FormatInfo
  {
    /// <summary>
    /// Under any format a place name gives its Text, and a place its Name's text ("" without a name).
    /// </summary>
    protected override string InnerFormat(string format, object arg, IFormatProvider formatProvider)
    {
      IPlace place = arg as IPlace;
      if (place != null)
      {
        arg = place.Name;
        if (arg == null)
        {
          return string.Empty;
        }
      }
      IPlaceName name = arg as IPlaceName;
      if (name != null)
      {
        return name.Text ?? string.Empty;
      }
      return base.InnerFormat(format, arg, formatProvider);
    }
  }
}

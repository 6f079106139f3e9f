using System;
using Newtonsoft.Json;
using TaldaTor.Shared;
using TaldaTor.Shared.Extensions;

namespace Example
{
  /// <summary>
  /// Calls TaldaTor.Shared as the program does and prints what it gives.
  /// </summary>
  public static class Program
  {
    public static void Main()
    {
      // Dates as they are stored: an SDN date with a modifier, a range of two years, a keyword.
      foreach (string stored in new[] { "1227176451", "1227140800:1229010624", "2147483659" })
      {
        Console.WriteLine("date {0,-22} -> {1}", stored, stored.DecodeDate());
      }

      // Kinship roles as text.
      foreach (string role in new[] { "F", "FF", "FFF", "PB", "PGC", "PPGCC", "FZH" })
      {
        Console.WriteLine("kinship {0,-6} -> {1}", role, KinshipFormatInfo.Default.Format(null, role, null));
      }

      // A crop rectangle written as it is stored with the media, and read back.
      var crop = new CropRect(10, 20, 30, 40, 200, 100, "hash");
      var converter = new CropRectDbJsonConverter();
      string json = JsonConvert.SerializeObject(crop, converter);
      var back = JsonConvert.DeserializeObject<CropRect>(json, converter);
      Console.WriteLine("crop {0} -> ({1}, {2}, {3}, {4}), same: {5}", json, back.X, back.Y, back.Width, back.Height, crop.Equals(back));

      // How far apart two spellings of a name are.
      Console.WriteLine("edit distance Smith / Smyth: {0}", "Smith".EditDistanceLevenshtein("Smyth"));
    }
  }
}

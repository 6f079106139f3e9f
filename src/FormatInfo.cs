using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  /// <summary>
  /// Base of the library's formatters. A null or empty format means DefaultFormat. A subclass either formats an
  /// object itself in InnerFormat, or hands back a CustomFormatter whose ReplaceTerm turns each run of letters in
  /// the format into text, so that "d in p" gives "1850 in London".
  /// </summary>
  public class FormatInfo : IFormatProvider, ICustomFormatterEx
  {
    private static readonly Regex s_term = new Regex("[A-Za-z]+", RegexOptions.Compiled);
    private static readonly Regex s_whitespace = new Regex("\\s+", RegexOptions.Compiled);

    private readonly Dictionary<string, string> _cache = new Dictionary<string, string>();

    public FormatInfo() : this("G")
    {
    }

    public FormatInfo(string defaultFormat)
    {
      DefaultFormat = defaultFormat;
    }

    public string DefaultFormat { get; set; }

    /// <summary>
    /// One shared instance per object type and formatter type, made on first use.
    /// </summary>
    public static TFormat GetDefault<TObj, TFormat>() where TFormat : FormatInfo, new()
    {
      return Default<TObj, TFormat>.Instance;
    }

    private static class Default<TObj, TFormat> where TFormat : FormatInfo, new()
    {
      public static readonly TFormat Instance = new TFormat();
    }

    public object GetFormat(Type formatType)
    {
      return formatType == typeof(ICustomFormatter) ? this : null;
    }

    /// <summary>
    /// Results of objects that give a cache key are kept per format and key, and reused. A provider that gives
    /// another FormatInfo formats the argument instead.
    /// </summary>
    public string Format(string format, object arg, IFormatProvider formatProvider)
    {
      // Another formatter handed in as the provider formats the argument in this one's place.
      FormatInfo other = formatProvider == null ? null : formatProvider.GetFormat(typeof(ICustomFormatter)) as FormatInfo;
      if (other != null && other != this)
      {
        return other.Format(format, arg, formatProvider);
      }
      if (string.IsNullOrEmpty(format))
      {
        format = DefaultFormat;
      }
      string key = GetCacheKey(arg);
      if (key == null)
      {
        return InnerFormat(format, arg, formatProvider);
      }
      key = format + "\0" + key;
      lock (_cache)
      {
        string result;
        if (!_cache.TryGetValue(key, out result))
        {
          result = InnerFormat(format, arg, formatProvider);
          _cache[key] = result;
        }
        return result;
      }
    }

    /// <summary>
    /// The key under which the text of obj may be cached; null, the base's answer, means no caching.
    /// </summary>
    protected virtual string GetCacheKey(object obj)
    {
      return null;
    }

    protected virtual string InnerFormat(string format, object arg, IFormatProvider formatProvider)
    {
      if (arg == null)
      {
        return string.Empty;
      }
      CustomFormatter formatter = GetCustomFormatter(arg);
      if (formatter != null)
      {
        return s_term.Replace(format, m => formatter.ReplaceTerm(m.Value));
      }
      // An IFormattableEx would call back into its formatter and loop.
      if (arg is IFormattable && !(arg is IFormattableEx))
      {
        return ((IFormattable)arg).ToString(format, formatProvider);
      }
      return arg.ToString();
    }

    protected virtual CustomFormatter GetCustomFormatter(object arg)
    {
      return null;
    }

    protected static string CollapseWhitespace(string s)
    {
      return s_whitespace.Replace(s, " ");
    }
  }

  /// <summary>
  /// Turns one term of a custom format into text; the base keeps the term as literal text.
  /// </summary>
  public class CustomFormatter
  {
    public virtual string ReplaceTerm(string term)
    {
      return term;
    }
  }
}

using System;

namespace TaldaTor.Shared.Interfaces
{
  /// <summary>The interface to hold date information.</summary>
  /// <remarks>
  /// Date has data member type of <see cref="DateType" />. This indicates the nature of the year, month, and day data.
  /// </remarks>
  /// <example>1970-09-08 (represent September 8, 1970)</example>
  public interface IDate : IComparable<IDate>, IFormattableEx
  {
    DateModifier Modifier { get; }

    /// <summary>
    /// Year, Month and Day are nullable, so a partial date is valid. Callers must not assume all
    /// three are present.
    /// </summary>
    int? Year { get; }

    int? Month { get; }

    int? Day { get; }
  }
} 

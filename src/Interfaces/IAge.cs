namespace TaldaTor.Shared.Interfaces
{
  /// <summary>Interface to represent an age for the fact relatively birth day.</summary>
  public interface IAge
  {
    /// <summary>Gets Years part of the age or period from fact to birth day.</summary>
    int Years { get; }

    /// <summary>Gets months part of the age or period from birth day to the fact.</summary>
    int Months { get; }

    /// <summary>Gets days part of the age or period from birth day to the fact.</summary>
    int Days { get; }

    /// <summary>
    /// Years, Months and Days are parts of one age and belong together. InDays is a separate single
    /// value.
    /// </summary>
    int InDays { get; }
  }
} 

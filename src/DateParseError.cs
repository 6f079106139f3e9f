namespace TaldaTor.Shared
{
  /// <summary>Describes why a date did not parse; carried by <see cref="DateParseEventArgs"/>.</summary>
  public class DateParseError
  {
    public DateParseError(DateParseErrorType errorType)
    {
      ErrorType = errorType;
    }

    public DateParseErrorType ErrorType { get; }
  }
}

namespace TaldaTor.Shared
{
  /// <summary>
  /// Free text that the user typed as a date. It has no code, so it sorts after coded dates.
  /// </summary>
  public class TextDate : Date
  {
    public TextDate(string text)
    {
      Text = text;
    }

    public string Text { get; }

    /// <summary>
    /// Equal to a TextDate with the same text.
    /// </summary>
    public override bool Equals(Date date)
    {
      return date is TextDate && Text == ((TextDate)date).Text;
    }

    public override int GetHashCode()
    {
      return Text == null ? 0 : Text.GetHashCode();
    }
  }
}

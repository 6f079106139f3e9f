namespace TaldaTor.Shared.Contacts
{
  public interface IMatchProgress
  {
    bool IsCancelled { get; }

    /// <summary>
    /// Top and Bottom are two independent bars, each with its own range, text and position.
    /// </summary>
    void TopSetRange(int minimum, int maximum);

    void BottomSetRange(int minimum, int maximum);

    void TopSetText(string text);

    void BottomSetText(string text);

    void TopSetPosition(int val);

    void BottomSetPosition(int val);

    void TopIncrementPosition();

    void BottomIncrementPosition();
  }
} 

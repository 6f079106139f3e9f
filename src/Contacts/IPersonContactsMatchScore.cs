using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.Contacts
{
  public interface IPersonContactsMatchScore
  {
    IPerson Person { get; }

    IContact Contact { get; }

    /// <summary>
    /// Writable, so the score can be adjusted after the match is created.
    /// </summary>
    int Score { get; set; }
  }
} 

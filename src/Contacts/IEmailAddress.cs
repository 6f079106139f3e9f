namespace TaldaTor.Shared.Contacts
{
  public interface IEmailAddress
  {
    string Address { get; }
  }
} 

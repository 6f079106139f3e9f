namespace TaldaTor.Shared.Contacts
{
  public interface IName
  {
    string DisplayName { get; }

    string Prefix { get; }

    string GivenName { get; }

    string FamilyName { get; }

    string MiddleName { get; }

    string Suffix { get; }
  }
} 

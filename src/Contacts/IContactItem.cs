namespace TaldaTor.Shared.Contacts
{
  /// <summary>Represents contact items like personal contact or a group of contacts.</summary>
  public interface IContactItem
  {
    /// <summary>Identification of the contact item.</summary>
    string ProviderID { get; }

    /// <summary>Enumerable representation of the provider class of the <see cref="ProviderID" /> value.</summary>
    ContactProvider Provider { get; }
  }
} 

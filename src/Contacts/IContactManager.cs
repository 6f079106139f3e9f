using System;
using System.Collections.Generic;

namespace TaldaTor.Shared.Contacts
{
  /// <summary>Defines common methods for work with address books.</summary>
  public interface IContactManager : IDisposable
  {
    /// <summary>Iteration over the mail domain's contacts, which implements the interface <see cref="IContactItem" />.</summary>
    IEnumerable<IContactItem> GetContacts();

    void OpenContactsDefaultApp(string clientId);
  }
} 

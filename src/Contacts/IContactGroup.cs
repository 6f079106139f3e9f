/*
 * A named address-book group whose members are contact items, so a group can contain other groups.
 */
using System.Collections.Generic;

namespace TaldaTor.Shared.Contacts
{
  public interface IContactGroup : IContactItem
  {
    string Name { get; }

    IEnumerable<IContactItem> GroupContacts { get; }
  }
} 

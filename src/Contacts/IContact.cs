/*
 * A disposable address-book contact that exposes an optional birthday, an untyped photo, group
 * memberships, phones and a note.
 */
using System;
using System.Collections.Generic;

namespace TaldaTor.Shared.Contacts
{
  public partial interface IContact : IContactItem, IDisposable
  {
    DateTime? Birthday { get; }

    object Photo { get; }

    IEnumerable<IContactGroup> Memberships { get; }

    IEnumerable<string> Phones { get; }

    string Note { get; }
  }
} 

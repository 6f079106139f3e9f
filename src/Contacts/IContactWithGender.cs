/*
 * A contact that also carries a Sex value and an IDate birthday.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.Contacts
{
  public interface IContactWithGender : IContact
  {
    Sex Gender { get; }

    IDate PersonBirthday { get; }
  }
} 

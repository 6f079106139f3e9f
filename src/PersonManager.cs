/*
 * Adds name-based Create overloads to the integer-ID person manager, packing the name and sex into
 * a new PersonData before the cached Create path runs.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class PersonManager : Manager2IntegralID<IPerson, PersonData>
  {
    public PersonManager (bool useCache = true)
      : base (useCache)
    {
    }

    /// <summary>
    /// Without a sex argument the person is created as Sex.Unknown.
    /// </summary>
    public IPerson Create(IPersonName name)
    {
      return Create(name, Sex.Unknown);
    }

    public IPerson Create(IPersonName name, Sex sex)
    {
      PersonData data = new PersonData();
      data.Name = name;
      data.Sex = sex;

      return Create(data);
    }
  }
}

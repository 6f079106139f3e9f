/*
 * Category kinds, media or task, used by the IDataService category lookups.
 */
namespace TaldaTor.Shared.Interfaces
{
  public enum CategoryType
  {
    Media,

    Task
  }
}

namespace TaldaTor.Shared.Migration
{
/// <summary>
/// Interface for population access of persons in the Content Database
/// </summary>
public interface IDFProvider
{
/// <summary>
/// Gets the number of persons in the Content Database
/// </summary>
/// <returns>the number of persons in the Content Database</returns>
long GetCount();
}
}

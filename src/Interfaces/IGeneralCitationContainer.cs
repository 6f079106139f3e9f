/*
 * Exposes the GeneralCitationManager holding an implementer's citations.
 */
namespace TaldaTor.Shared.Interfaces
{
    public interface IGeneralCitationContainer
    {
        GeneralCitationManager Citations {get;}
    }
}

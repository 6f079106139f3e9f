/*
 * Declares one query whose nullable result allows true, false or null.
 */
namespace TaldaTor.Shared.Interfaces
{
    public interface IMedia2
    {
        bool? IsFileHashRequired();
    }
}

/*
 * Describes a source with title, call number, comments and repository link, identified by SourceID
 * and formattable.
 */
namespace TaldaTor.Shared.Interfaces
{
    public interface ISource : IIdentifiable<SourceID>, System.IEquatable<ISource>, IFormattableEx
    {
		SourceID PID{get;}
        IRepository Repository{get;set;}
        string Title{get;set;}
        string CallNumber {get;set;}
        string Comments {get;set;}
    }
}

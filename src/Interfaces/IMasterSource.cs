/*
 * Describes a master source by SourceID with a repository link and bibliographic text fields; as
 * an IFactory it also builds IRepository objects from RepositoryData.
 */
namespace TaldaTor.Shared.Interfaces
{
    public interface IMasterSource : IIdentifiable<SourceID>, IFactory<IRepository, RepositoryData>, System.IEquatable<IMasterSource>
    {
        SourceID PID{get;}
        IRepository Repository{get;set;}
        string Title{get;set;}
        string Author {get;set;}
        string PublisherName {get;set;}
        string PublisherLocation {get;set;}
        string PublishDate {get;set;}
        string CallNumber {get;set;}
        string Comment {get;set;}
    }
}

/*
 * Describes a repository with contact fields, identified by RepositoryID, refreshed in bulk from
 * RepositoryData.
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
	public interface IRepository : IIdentifiable<RepositoryID>, IEquatable<IRepository>
	{
		string Name { get;set;}
		string Address { get;set;}
		string Phone { get;set;}
		string Email { get;set;}

        void Update(RepositoryData repoData);
	}
}

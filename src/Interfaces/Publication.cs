/*
 * Layers publication contracts: short info with category, name, attributes and size, then create
 * and modify dates, then XML text.
 */
using System;
using System.ComponentModel;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Values 1, 16 and 256 are separate bits, so flags combine with OR; BookItem | ReadOnly is
	/// 257.
	/// </summary>
	[Flags]
	public enum PublicationAttributes
	{
		None = 0,
		BookItem = 1,
		Hidden = 16,
        ReadOnly = 256,
	}

    public enum PublicationCategory
    {
        Chart,
        Report,
        Book
    }

	public interface IPublicationShortInfo : IIdentifiable<PublicationID>
	{
		PublicationCategory Category { get;set;}
		string Type { get;set;}
		string Name { get;set;}
		PublicationAttributes Attributes { get;set;}
		int Context { get;set;}
		int Size { get;}
	}

	public interface IPublicationInfo : IPublicationShortInfo
	{
		DateTime CreateDate { get;}
		DateTime ModifyDate { get;}
	}

	public interface IPublication : IPublicationInfo, IEquatable<IPublication>
	{
		string Xml { get;set;}
	}
}

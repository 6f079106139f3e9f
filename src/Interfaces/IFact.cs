/*
 * Defines a typed fact with date, place and privacy, identified by FactID, formattable and
 * equatable.
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
	public interface IFact : IIdentifiable<FactID>, IText, IFormattableEx, IEquatable<IFact>
	{
		IFactType Type { get;}
		IDate Date { get;set;}
		IPlace Place { get;set;}
		bool IsPrivate { get;set;}
		bool IsPreferred { get;}
		bool HasAttachments { get;}
	}
}

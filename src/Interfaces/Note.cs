/*
 * Defines note kinds and a note contract with read-only type, editable text and privacy.
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
	public enum NoteType
	{
		General,
		Research,
        Unknown,
	}
	public interface INote : IIdentifiable<NoteID>, IEquatable<INote>
	{
		NoteType Type { get;}
		string Text { get;set;}
		bool IsPrivate { get;set;}

	}
}

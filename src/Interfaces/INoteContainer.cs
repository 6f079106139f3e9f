/*
 * Exposes the NoteManager holding an implementer's notes.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface INoteContainer
	{
		NoteManager Notes { get;}
	}
}

/*
 * Cache-aware note manager whose Find(NoteType) returns the first note of that type, or null, by
 * scanning all notes.
 */
using System;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class NoteManager : Manager2<NoteID, INote, NoteData>
  {
    public NoteManager(MyCache<INote> cache) : base(cache)
    {
    }

    public INote Find(NoteType type)
    {
      return Find((n) => (n.Type == type));
    }
    
  }
}

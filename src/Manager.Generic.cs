/*
 * Supplies a manager whose default list, lookup, attach and detach operations keep items in an
 * in-memory dictionary keyed by ID; any delegate passed to a constructor replaces the matching
 * default.
 */
using System.Collections.Generic;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public class Manager<TID, T, TData> : ManagerBase<TID, T, TData>
    where T : IIdentifiable<TID>
  {
    #region Fields
    /// <summary>
    /// Only the default delegates read this store; a supplied list or get delegate does not.
    /// </summary>
    protected Dictionary<TID, T> _items = new Dictionary<TID,T>();
    #endregion

    #region Constructors
    public Manager(DelegateCreate createFunc, DelegateDelete deleteFunc)
    {
      Initialize(createFunc, deleteFunc, null, null, null, null);
    }

    public Manager(DelegateCreate createFunc, DelegateDelete deleteFunc, DelegateList listFunc, DelegateGet getFunc, DelegateAttach attachFunc, DelegateDetach detachFunc)
    {
      Initialize(createFunc, deleteFunc, listFunc, getFunc, attachFunc, detachFunc);
    }
    #endregion

    #region Helper Methods
    private void Initialize(DelegateCreate createFunc, DelegateDelete deleteFunc, DelegateList listFunc, DelegateGet getFunc, DelegateAttach attachFunc, DelegateDetach detachFunc)
    {
      // Initialize all the defaults

      _List = new DelegateList(delegate { return new List<T>(_items.Values); });
      // A missing ID yields default(T) rather than an exception.
      _Get = new DelegateGet(delegate(TID id) { return _items.ContainsKey(id) ? _items[id] : default(T); });
      // Dictionary.Add throws ArgumentException when an item with the same ID is already attached.
      _Attach = new DelegateAttach(delegate(T item) { _items.Add(item.ID, item); return item; });
      // Removing an ID that is not present does nothing, and the item is returned either way.
      _Detach = new DelegateDetach(delegate(T item) { _items.Remove(item.ID); return item; });

      // Overwrite with any supplied methods
      if (createFunc != null)
        _Create = createFunc;
      // A null create or delete argument leaves the base constructor's throwing default in place.
      if (deleteFunc != null)
        _Delete = deleteFunc;
      if (listFunc != null)
        _List = listFunc;
      if (getFunc != null)
        _Get = getFunc;
      if (attachFunc != null)
        _Attach = attachFunc;
      if (detachFunc != null)
        _Detach = detachFunc;
    } 
    #endregion
  }
}

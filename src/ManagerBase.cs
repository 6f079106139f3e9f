/*
 * Routes each container operation through a replaceable delegate field, so a subclass supplies
 * storage behaviour by assigning delegates rather than by overriding methods. Every delegate
 * starts out throwing NotImplementedException, and Count, GetAll, Find and FindAll all work from
 * the list delegate's result with null entries removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TaldaTor.Shared.Interfaces;
using TaldaTor.Shared.CustomDataProviders;

namespace TaldaTor.Shared
{
	public abstract class ManagerBase<TID, T, TData> : IFactory<T, TData>, IRecycler<T, TData>, IContainer<T, TID>, IHost<T>
		where T : IIdentifiable<TID>
	{
		#region Delegates
		public delegate T DelegateCreate(TData data);
		public delegate TData DelegateDelete(T item);
		public delegate TData DelegateUndelete(T item);
		public delegate IList<T> DelegateList();
		public delegate T DelegateGet(TID id);
		public delegate T DelegateAttach(T item);
		public delegate T DelegateDetach(T item);
		#endregion

		#region Fields
		/// <summary>
		/// These are protected so subclasses such as Manager can replace them after construction;
		/// the virtual methods below only forward to them.
		/// </summary>
		protected DelegateCreate _Create;
		protected DelegateDelete _Delete;
		protected DelegateUndelete _Undelete;
		protected DelegateList _List;
		protected DelegateGet _Get;
		protected DelegateAttach _Attach;
		protected DelegateDetach _Detach;
		#endregion

		#region Constructors

		/// <summary>
		/// Placeholder defaults make any operation a subclass leaves unset fail at call time with
		/// NotImplementedException.
		/// </summary>
		internal ManagerBase() 
		{
			_Create = new DelegateCreate(delegate { throw new NotImplementedException(); });
			_Delete = new DelegateDelete(delegate { throw new NotImplementedException(); });
			_Undelete = new DelegateUndelete(delegate { throw new NotImplementedException(); });
			_List = new DelegateList(delegate { throw new NotImplementedException(); });
			_Get = new DelegateGet(delegate { throw new NotImplementedException(); });
			_Attach = new DelegateAttach(delegate { throw new NotImplementedException(); });
			_Detach = new DelegateDetach(delegate { throw new NotImplementedException(); });
		}

		#endregion

		#region IContainer Implementation
		/// <summary>
		/// Builds the full cleaned list on each access, so the cost grows with the number of items.
		/// </summary>
		public virtual int Count
		{
			get
			{
				return _MyList().Count;
			}
		}
		public virtual T Create(TData data)
		{
			return _Create(data);
		}

		public virtual TData Delete(T item)
		{
			return _Delete(item);
		}

		/// <summary>
		/// Manager's Initialize never assigns _Undelete, so this throws unless a subclass sets the
		/// field itself.
		/// </summary>
		public virtual TData Undelete(T item)
		{
			return _Undelete(item);
		}

		public virtual T Get(TID id)
		{
			return _Get(id);
		}

		public virtual IList<T> GetAll()
		{
			return _MyList();
		}

		public virtual T Find(Predicate<T> match)
		{
			// Each delegate of a multicast predicate is tried in turn; the first item in list
			// order for which any of them returns true is returned, otherwise default(T).
			var matchDelegates = match.GetInvocationList();
			foreach (T item in _MyList())
			{
				var found = false;
				foreach (Predicate<T> matchDelegate in matchDelegates)
				{
					found = found || matchDelegate(item);
					if (found)
						break;
				}

				if (found)
					return item;
			}

			return default(T);
		}

		public virtual IList<T> FindAll(Predicate<T> match)
		{
			List<T> resultList = new List<T>();
			var matchDelegates = match.GetInvocationList();
			foreach (T item in _MyList())
			{
				var found = false;
				foreach (Predicate<T> matchDelegate in matchDelegates)
				{
					found = found || matchDelegate(item);
					if (found)
						break;
				}

				if (found)
				{
					resultList.Add(item);
				}
			}

			return resultList;
		}

		public virtual T Attach(T item)
		{
			return _Attach(item);
		}

		public virtual T Detach(T item)
		{
			return _Detach(item);
		}
		#endregion

		/// <summary>
		/// Every list-based member goes through here, so nulls returned by the list delegate are
		/// never exposed.
		/// </summary>
		private IList<T> _MyList()
		{
			return Cleanup(_List());
		}

		private IList<T> Cleanup(IList<T> list)
		{
			List<T> goodList = new List<T>(list.Count);

			foreach (T item in list)
			{
				if (item is ValueType)
				{
					goodList.Add(item);
				}
				else if ((item as object) != null)
				{
					goodList.Add(item);
				}
			}

			return goodList;
		}
	}
}

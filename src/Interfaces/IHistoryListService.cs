/*
 * Keeps history entries by HistoryEntryType; removal and tooltip lookup take the id with its type,
 * and the service is disposable.
 */
using System;
using System.Collections.Generic;

namespace TaldaTor.Shared.Interfaces
{
	public interface IHistoryListService : IDisposable
	{
		IList<HistoryEntry> GetHistoryList(HistoryEntryType type);
		void AddHistoryEntry(HistoryEntry entry);
		void RemoveHistoryEntry(int id, HistoryEntryType type);
		string RetrieveHistoryTooltip(int id, HistoryEntryType type);
	}
}

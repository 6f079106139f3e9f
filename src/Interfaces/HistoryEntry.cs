namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// One item of the history list: the ID of a person, place, media or source, and which of them it is.
	/// </summary>
	public class HistoryEntry
	{
		/// <summary>
		/// The item ID
		/// </summary>
		public int ID;
		/// <summary>
		/// The kind of item
		/// </summary>
		public HistoryEntryType Type;
	}
}

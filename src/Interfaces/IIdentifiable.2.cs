namespace TaldaTor.Shared.Interfaces
{
	public interface IIdentifiable<TID>
	{
		/// <summary>
		/// Read-only, so an object's ID cannot be reassigned through this interface.
		/// </summary>
		TID ID { get;}
	}
}

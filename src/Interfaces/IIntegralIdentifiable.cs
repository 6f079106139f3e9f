namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// IPerson binds TID to int.
	/// </summary>
	public interface IIntegralIdentifiable<TID>
	{
		TID IDIntegral { get;}
	}
}

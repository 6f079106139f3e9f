namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Marks an item that holds a master source, as a citation does.
	/// </summary>
	public interface IMasterSourceContainer
	{
	}
}

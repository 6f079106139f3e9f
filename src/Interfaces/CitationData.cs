namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of a citation
	/// </summary>
	public class CitationData
	{
	}
}

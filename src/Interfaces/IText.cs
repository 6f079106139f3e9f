/*
 * Adds a settable Text string to the IFormattableEx contract.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IText :IFormattableEx
	{
		string Text { get;set;}
	}

}

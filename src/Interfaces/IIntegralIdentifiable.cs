namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// IntegralID is a type parameter name, not a type; IPerson binds it to int.
	/// </summary>
	public interface IIntegralIdentifiable<IntegralID>
	{
		IntegralID IDIntegral { get;}
	}
}

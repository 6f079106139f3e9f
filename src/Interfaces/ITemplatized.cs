/*
 * Pairs a template id with an untyped object array of data.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface ITemplatized
	{
		int TemplateId { get;set;}
		object[] Data { get;set;}
	}
}

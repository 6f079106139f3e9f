/*
 * Describes a fact type with a read-only name, editable labels and sentence format, refreshed
 * together by Update.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IFactType : IIdentifiable<FactTypeID>, IFormattableEx
	{
		FactTypeInfo Info { get;set;}
		string Name { get;}
		string Label { get;set;}
		string ShortLabel {get;set;}
		string AbbreviatedLabel {get;set;}
		string SentenceFormat {get;set;}

		void Update(FactTypeData data);
	}
}

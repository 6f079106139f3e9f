/*
 * Describes a person group with a root person id, type, member count, color index and color,
 * custom name and a settable person name.
 */
using TaldaTor.Shared.Data;
using System.Drawing;

namespace TaldaTor.Shared.Interfaces
{
	public interface IPersonGroupInfo
	{
	    long RootPersonID { get; }
	    GroupType Type { get; }
		long PersonsCount { get; }
        int ColorIndex { get; }
	    long GroupID { get; }
	    Color GroupColor { get; }
        string CustomGroupName { get; }
        string PersonName
        {
            get;
            set;
        }
    }
}

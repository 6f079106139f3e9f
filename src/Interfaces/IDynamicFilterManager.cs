/*
 * Declares a contract that maps person ids to optional colors and color groups. It offers
 * synchronous and task-based lookups, calls that set a color on a person's descendants or update a
 * group by id, and an event raised when dynamic filters are invalidated. Nullable Color results
 * let an implementation report that no color applies.
 */
using TaldaTor.Shared.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;


namespace TaldaTor.Shared.Interfaces
{
    public partial interface IDynamicFilterManager
    {
        IEnumerable<Color?> GetColorsForCurrentPerson(long personId);
        Color? GetColorForDescenders(long personId);
        Color? GetColorForAncestorsDescendants(long personID);
        Task<IList<Color>> GetColorsForPersonAsync(int personId, CancellationToken ct = default(CancellationToken));
        void ColorAllDescendants(IPerson rootPerson, Color? color);
        void UpdateCustomGroup(long groupId, Color? color, string name);
        QuadColor? GetFourColorsForAncestorsDescendants(long personId, bool includeDescendants);
        List<IColorGroupInfo> GetColorGroupsForPerson(IPerson person);
        Task<List<IColorGroupInfo>> GetColorGroupsForPersonAsync(IPerson person, CancellationToken ct = default(CancellationToken));
        void UpdateGroup(long groupId);

        void ResumeUpdate();

        event EventHandler DynamicFiltersInvalidated;
    }
}

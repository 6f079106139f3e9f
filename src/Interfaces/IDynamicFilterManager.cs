using TaldaTor.Shared.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;


namespace TaldaTor.Shared.Interfaces
{
    /// <summary>
    /// Colours are Color? throughout, so callers must handle a null colour in both arguments and
    /// results.
    /// </summary>
    public interface IDynamicFilterManager
    {
        bool IsAnyColorGroup();
        Color? GetColorForPerson(long personId);
        IEnumerable<Color?> GetColorsForCurrentPerson(long personId);
        Color? GetColorForAncestors(long personId);
        Color? GetColorForDescenders(long personId);
        Color? GetColorForAncestorsDescendants(long personID);
        /// <summary>
        /// Takes an int id while most members take long; narrowing a long id with an unchecked cast
        /// wraps above int.MaxValue.
        /// </summary>
        IList<Color> GetColorsForPerson(int personId);
        /// <summary>
        /// The token defaults to CancellationToken.None, so a caller that omits it cannot cancel
        /// the call.
        /// </summary>
        Task<IList<Color>> GetColorsForPersonAsync(int personId, CancellationToken ct = default(CancellationToken));
        void SetColorsForPerson(long personId, IList<Color?> colors);
        void ColorAllAncestors(IPerson rootPerson, Color? color, bool includeDescendants);
        void ColorAllDescendants(IPerson rootPerson, Color? color);
        long SaveCustomGroup(IEnumerable<long> persons, Color? color, string name);
        void UpdateCustomGroup(long groupId, Color? color, string name);
        QuadColor? GetFourColorsForPerson(long personId, bool includeDescendants);
        QuadColor? GetFourColorsForAncestorsDescendants(long personId, bool includeDescendants);
        void SetAllAncestorsFourColors(IPerson rootPerson, QuadColor? colors, bool includeDescendants);
        void ResetPersonsColor();
        void AddPersonToColorCodingDirect(long personId);
        void AddPersonColorCoding(IPerson person, FamilyInfo family, string role);
        IEnumerable<IPersonGroupInfo> GetGroups(bool countPersons);
        List<IColorGroupInfo> GetColorGroupsForPerson(IPerson person);
        Task<List<IColorGroupInfo>> GetColorGroupsForPersonAsync(IPerson person, CancellationToken ct = default(CancellationToken));
        IEnumerable<long> GetPersonsForGroup(long groupId);
        void CheckPersonsColorCoding(IEnumerable<IPerson> person);
        void CheckPersonsColorCodingForAttachedPerson(IPerson targetPerson, IPerson attachedPerson, string role);
        void ChangeGender(IPerson person);
        void DeleteGroup(long groupId);
        long GetOldestAncestorIdInPersonGroup(long groupId, long personId);
        void UpdateGroup(long groupId);

        void PauseUpdate();

        void ResumeUpdate();

        event EventHandler<DynamicFilterUpdateInfo> DynamicFilterUpdated;
        event EventHandler DynamicFiltersInvalidated;
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using TaldaTor.Shared.Data;

namespace TaldaTor.Shared.Interfaces
{
    /// <summary>
    /// Provides a dynamic filter manager featuring coloring, visibility 
    /// and formatting.  For each person, a dynamic filter manager stores
    /// four colors, and visibility and formatting state.  Each color applies
    /// to a family role, i.e., Child, Father, Mother, and Spouse.
    /// The four color values are ignored unless the displayed family boxes's
    /// color is DynamicColor.  (For example, color might be FixedColor.)
    /// Generally, a person's color is DynamicColor when the chart's color 
    /// scheme is color-coded.
    ///
    /// A
    /// Dynamic Filters flag and a dynamic filter manager appear together and 
    /// have independent state.  When the flag is set, the manager saves and
    /// restores its state from one family tree file to another.  Also, its
    /// state changes when ChartBoxesColoring.SetVisibilityState() is invoked,
    /// ChartBoxesColoring.SetChartBoxesColoring() is invoked, or the person's
    /// color changes.
    /// </summary>
    public partial interface IDynamicFilterManager
    {
        /// <summary>
        /// Indicates whether any person is color-coded with a non-transparent color.
        /// </summary>
        /// <returns>true if any person is color-coded with a non-transparent color.</returns>
        bool IsAnyColorGroup();

        /// <summary>
        /// Gets the person's color.
        /// </summary>
        /// <param name="personId">The person's id.</param>
        /// <returns>The color.</returns>
        Color? GetColorForPerson(long personId);

        /// <summary>
        /// Gets colors of the 4 roles for the person:
        /// child, father, mother, spouse. Only color of the main role is visible on the box.
        /// </summary>
        IEnumerable<Color?> GetColorsForPerson(long personId);

        /// <summary>
        /// A person in no ancestor group gets null, the same as having no color.
        /// </summary>
        Color? GetColorForAncestors(long personId);

        /// <summary>
        /// includeDescendants also applies the colors to the descendants of each colored ancestor.
        /// </summary>
        QuadColor? GetFourColorsForPerson(long personId, bool includeDescendants);

        /// <summary>
        /// Gets colors of the 4 roles for the person.
        /// It is used in case when dynamic filter manager is not initialized yet, but some colors for the person wants to be obtained.
        /// </summary>
        /// <returns>List contains 4 colors for roles: [child, father, mother, spouse]</returns>
        IList<Color> GetColorsForPerson(int personId);

        /// <summary>
        /// Sets the person's color.
        /// </summary>
        /// <param name="personId">The person's id.</param>
        /// <param name="colors">
        /// The colors must be 4 colors. They are applied to the roles in this order:
        /// Child, Father, Mother, Spouse.
        /// </param>
        void SetColorsForPerson(long personId, IList<Color?> colors);

        /// <summary>
        /// A null color clears the coloring instead of setting one.
        /// </summary>
        void ColorAllAncestors(IPerson rootPerson, Color? color, bool includeDescendants);

        /// <summary>
        /// A null value clears the four-color scheme; includeDescendants widens it as in
        /// ColorAllAncestors.
        /// </summary>
        void SetAllAncestorsFourColors(IPerson rootPerson, QuadColor? colors, bool includeDescendants);

        /// <summary>
        /// Resets colors of all the persons
        /// </summary>
        void ResetPersonsColor();

        /// <summary>
        /// Direct path that adds one person by id, with no family or role context.
        /// </summary>
        void AddPersonToColorCodingDirect(long personId);

        /// <summary>
        /// role names the family role that takes the color, one of child, father, mother or spouse.
        /// </summary>
        void AddPersonColorCoding(IPerson person, FamilyInfo family, string role);

        /// <summary>
        /// countPersons asks for member counts, which can cost more than listing groups alone.
        /// </summary>
        IEnumerable<IPersonGroupInfo> GetGroups(bool countPersons);

        /// <summary>
        /// Gets all persons of an existed group.
        /// By default, only person with index 0 is added to the groups.
        /// </summary>
        IEnumerable<long> GetPersonsForGroup(long groupId);

        /// <summary>
        /// Checks if colors of each person exist in the dynamicFilterManager
        /// </summary>
        void CheckPersonsColorCoding(IEnumerable<IPerson> person);

        /// <summary>
        /// Run after a person is attached to another, so the attached person's coloring follows the
        /// target's role.
        /// </summary>
        void CheckPersonsColorCodingForAttachedPerson(IPerson targetPerson, IPerson attachedPerson, string role);

        /// <summary>
        /// A gender change can move a person between father and mother roles, so stored colors must
        /// follow it.
        /// </summary>
        void ChangeGender(IPerson person);

        /// <summary>
        /// Returns the new group's id, to be passed to UpdateCustomGroup and DeleteGroup.
        /// </summary>
        long SaveCustomGroup(IEnumerable<long> persons, Color? color, string name);

        /// <summary>
        /// Deletes all persons of the group
        /// </summary>
        /// <param name="groupId">id of group</param>
        void DeleteGroup(long groupId);

        /// <summary>
        /// Group ids do not identify the starting person, so personId picks the line to search.
        /// </summary>
        long GetOldestAncestorIdInPersonGroup(long groupId, long personId);

        /// <summary>
        /// Each PauseUpdate is expected to be followed by ResumeUpdate so that updates resume.
        /// </summary>
        void PauseUpdate();

        /// <summary>
        /// DynamicFilterUpdated carries details of a change; DynamicFiltersInvalidated only tells
        /// listeners to rebuild all of their state.
        /// </summary>
        event EventHandler<DynamicFilterUpdateInfo> DynamicFilterUpdated;
    }
}

using TaldaTor.Shared.Data;
using TaldaTor.Shared.FBC;
using TaldaTor.Shared.HistoricalWeather;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace TaldaTor.Shared.Interfaces
{
  /// <summary>
  /// The common interface to an opened database.
  /// Access to all objects is retrieved via this interface - (Person, Place ...
  /// This interface also provides any searching and manipulation capabilities.
  /// The IDataService should be treated as a dynamic interface - It gets updated every time any data changes.
  /// </summary>
  public interface IDataService : IDisposable, IMediaContainer, IGeneralCitationContainer, ITaskContainer, IHistoricalWeatherContainer
  {
    PersonID HomePerson { get; set; }

    PersonID CurrentPerson { get; set; }

    // Building
    /// <summary>Get a **NEW** full collection of surnames in LastName, BirthName and AKA names</summary>
    List<string> GetSurnames();

    /// <summary>Get a **NEW** full collection of ancestors starting with the person</summary>
    System.Collections.ObjectModel.Collection<IPerson> GetAncestors(IPerson person);

    /// <summary>Get a **NEW** full collection of descendants starting with the person</summary>
    System.Collections.ObjectModel.Collection<IPerson> GetDescendants(IPerson person);

    /// <summary>Pedigree Chart at Ancestors and descendants</summary>
    int GetGenerationCount(PersonID id);

    /// <summary>Total number of marriages in the database</summary>
    int MarriageCount { get; }

    /// <summary>Total number of surnames in the database</summary>
    int SurnameCount { get; }

    /// <summary>
    /// Drops off any in-memory cached data and forces a refresh from database - path can also recalculate
    /// <para>
    /// IMPORTANT - DO NOT use this under normal circumstances.  This method is used mainly for data conversion from 3.x to 4.x.
    /// </para>
    /// </summary>
    /// <param name="option"> determines whether to flush just the data or just the formatting or all in-memory cached data.</param>
    void FlushCache(FlushOption option);

    /// <summary>Returns the full path name of the database file (ftm- or jaltalor-file).</summary>
    /// <remarks>The current version of FTMI returns empty string.</remarks>
    string FileName { get; }

    /// <summary>Returns the full path name of the databases's special directory for media files.</summary>
    /// <remarks>The current version of FTMI returns NULL, that means 'no storage'.</remarks>
    string MediaDirectory { get; }

    /// <summary>Returns true if the database is readonly, otherwise false.</summary>
    /// <remarks>
    /// Inserting, updating and deleting records are restricted in readonly database.
    /// The current version of FTMI returns false every time.
    /// </remarks>
    bool IsReadOnly { get; }

    /// <summary>Validation of selected person via crosslink.</summary>
    /// <returns>
    ///   <c>true</c> if valid one.
    /// </returns>
    /// <param name="sourcePerson">From person.</param>
    /// <param name="sourcePerson">To person may be null if the person is a spouse of the sourcePerson</param>
    bool ValidateSelectedPerson(IPerson sourcePerson, IPerson destPerson);

    /// <summary>Validation of selected person via crosslink.</summary>
    /// <returns>
    ///   <c>true</c> if valid one.
    /// </returns>
    /// <param name="sourcePerson">From person.</param>
    /// <param name="sourcePerson">To person may be invalid if the person is a spouse of the sourcePerson</param>
    bool ValidateSelectedPerson(PersonID sourcePerson, PersonID destPerson);

    /// <summary>Returns list of person, place, and media categories.</summary>
    IList<string> GetCategories();

    /// <summary>
    /// Get the category info based on the given type
    /// </summary>
    IList<string> GetCategories(CategoryType type);

    /// <summary>
    /// Check to see if a category is being used
    /// </summary>
    bool IsCategoryUsed(CategoryType type, string category);

    /// <summary>
    /// Get a category ID based on its name.
    /// </summary>
    /// <param name="type">Type</param>
    /// <param name="categoryName">Name</param>
    /// <returns>Returns ID of the category if exist, otherwise nill</returns>
    int? GetCategoryId(CategoryType type, string categoryName);

    /// <summary>Returns the category's type by its ID or null if the category does not exist.</summary>
    CategoryType? GetCategoryTypeById(int id);

    /// <summary>Facts Container manager.</summary>
    FactManager Facts { get; }

    /// <remarks>
    /// The database file tag must be turned off and saved.
    /// The fact will be detached if it is attached.
    /// </remarks>
    void ChangeFactType(IFact fact, IFactType newType);

    FactTypeManager FactTypes { get; }

    IFact AddOrUpdateFBCFact(FBCFactTypes factType, string rtfNote);

    SourceManager MasterSources { get; }

    /// <summary>
    /// These factories return Predicate delegates of the same type that IContainer.Find and FindAll
    /// take.
    /// </summary>
    Predicate<IMasterSource> FilterMasterSource_ByRepository(RepositoryID id);
    Predicate<IMasterSource> FilterMasterSource_ByCitation(SourceID id);
    Predicate<IMasterSource> FilterMasterSource_ByMedia(MediaID id, bool deep);

    /// <summary>
    /// Each criterion is a bool? and may be passed as null.
    /// </summary>
    int CalculateEvidenceScore(bool? original, bool? clear, bool? primary, bool? direct);

    /// <summary>Generate the citation footnote using the key/value settings from the repository. </summary>
    [Obsolete("This method is no longer supported", false)] string GenerateCitationFootnote(IMasterSource masterSource, IRepository repository, string detail, string citation);

    /// <summary>Generate the citation abbreviation using the key/value settings from the repository.</summary>
    [Obsolete("This method is no longer supported", false)] string GenerateCitationAbbreviation(IMasterSource masterSource, string detail);

    /// <summary>
    /// One citation predicate per key kind; FilterCitation_All takes no key.
    /// </summary>
    Predicate<ICitation> FilterCitation_All();
    Predicate<ICitation> FilterCitation_ByID(SourceID id);
    Predicate<ICitation> FilterCitation_ByRepository(RepositoryID id);
    Predicate<ICitation> FilterCitation_ByMasterSource(SourceID id);
    Predicate<ICitation> FilterCitation_ByPerson(PersonID id);
    Predicate<ICitation> FilterCitation_ByMedia(MediaID id);

    Predicate<IMedia> FilterMedia_All();
    Predicate<IMedia> FilterMedia_ByType(string type);
    Predicate<IMedia> FilterMedia_ByID(MediaID id);
    Predicate<IMedia> FilterMedia_ByCategory(string category);
    Predicate<IMedia> FilterMedia_ByMasterSource(SourceID id, bool deep);
    /// <summary>
    /// deep is a required argument here, with no default value.
    /// </summary>
    Predicate<IMedia> FilterMedia_ByPerson(PersonID id, bool deep);

    PersonManager People { get; }

    bool PersonHasAKA(PersonID id);

    IEnumerable<PersonID> PeopleWithAKA { get; }

    Predicate<IPerson> FilterPerson_All();
    Predicate<IPerson> FilterPerson_ByMedia(MediaID id, bool deep);
    Predicate<IPerson> FilterPerson_ByCitation(SourceID id);

    PlaceManager Places { get; }

    IKinshipManager Kinship { get; }

    RelationshipManager Relationships { get; }

    RepositoryManager Repositories { get; }

    // FilterRepository_All() is same as NoFilter
    Predicate<IRepository> FilterRepository_ByCitation(SourceID id);

    NoteManager Notes { get; }

    PublicationManager Publications { get; }

    IList<HistoryEntry> GetAllHistory();

    void AddHistoryEntry(HistoryEntry historyEntry);

    int RemoveHistoryEntry(HistoryEntry historyEntry);

    bool RemoveTopHistoryEntry();

    /// <summary>
    /// Declares again the property inherited through IHistoricalWeatherContainer. An explicit
    /// implementation must cover each declaration.
    /// </summary>
    HistoricalWeather.IHistoricalWeatherManager HistoricalWeather { get; }

    IDynamicFilterManager DynamicFilter { get; }

    /// <summary>
    /// Obsolete with the error flag unset, so calls still compile and only raise a warning.
    /// </summary>
    [Obsolete("Don't use it. Should be removed")]
    int AddCustomGroup(IEnumerable<long> persons, Color? color, string name);

    /// <summary>
    /// The default isFrozen = false is compiled into each call site, so changing it means
    /// rebuilding the callers.
    /// </summary>
    int AddRegularDynamicFilter(Color? color, string name, bool isFrozen = false);

    /// <summary>
    /// Many same-typed int arguments, so a swap still compiles. Here invalidatingTables comes
    /// before parent and there is no orderNum, unlike UpdateDynamicFilterItem.
    /// </summary>
    int AddDynamicFilterItem(int filterID, string json, string sql, int operationID, int includeID, int includeFilter, long invalidatingTables, int parent);

    /// <summary>
    /// Takes orderNum and oldFilterID but no invalidatingTables.
    /// </summary>
    int AddOldVersionDynamicFilterItem(int filterID, int oldFilterID, string json, string sql, int operationID, int includeID, int includeFilter, int orderNum, int parent);

    /// <summary>
    /// The removeRoot default of false is compiled into each call site.
    /// </summary>
    void RemoveAllFiltersItems(int rootFilterID, bool removeRoot = false);

    void RemoveDynamicFilterItem(int itemId);

    bool IsValidFilter(int rootFilterID);

    /// <summary>
    /// Person ids come back as long here, but as int from GetPersonsFromFilterData and the
    /// item-list methods.
    /// </summary>
    IEnumerable<long> GetDynamicFilterPersons(int filterID);

    IEnumerable<int> GetAllDynamicFilterItemIds(int rootFilterID);

    /// <summary>
    /// In the out order, orderNum comes before invalidatingTables and parent, which differs from
    /// the argument order of AddDynamicFilterItem.
    /// </summary>
    void GetDynamicFilterItem(int itemId, out string json, out string sql, out int operationID, out int includeID, out int includeFilter, out int orderNum, out long invalidatingTables, out int parent);

    void SetDynamicFilterOrderNum(int itemId, int orderNum);

    object GetFilterJSON(int filterID);

    IEnumerable<IPersonGroupInfo> GetDynamicFilters();

    void RefreshDynamicFilter(int filterID);

    void QueueRefreshDynamicFilter(int filterId);

    List<int> GetPersonsFromFilterData(List<Tuple<string, int>> applyData);

    /// <summary>
    /// Here orderNum and parent come before invalidatingTables, the reverse of
    /// AddDynamicFilterItem.
    /// </summary>
    void UpdateDynamicFilterItem(int filterItemID, int filterID, string json, string sql, int operationID, int includeID, int includeFilter, int orderNum, int parent, long invalidatingTables);

    int GetPersonsCountInFilterItemList(int itemID);

    List<int> GetPersonsFromFilterItemList(int itemID);

    string CreateTempFilterItemListWithIDs(List<int> personIDs);

    /// <summary>
    /// The service keeps a reference to each handler added here until that handler is removed.
    /// </summary>
    event EventHandler Disposing;

    bool IsDisposed { get; }

    Sex HomePersonSex { get; set; }

    string HomePersonName { get; set; }

    Image HomePersonPicture { get; set; }

    bool IsSuspendAutoSaveAllChanges { get; }

    /// <summary>
    /// Suspend and Resume are separate calls. Put ResumeAutoSaveAllChanges in a finally block so an
    /// exception cannot leave auto-save off.
    /// </summary>
    void SuspendAutoSaveAllChanges();

    void ResumeAutoSaveAllChanges();

    /// <summary>
    /// Returns an IDisposable, so the mode is scoped by disposing that object, for example with a
    /// using block.
    /// </summary>
    IDisposable EnableDataSafeMode();

    void ForceCleanup();

    int LastVisitedWS { get; set; }
  }
}

using System;

namespace TaldaTor.Shared.LocationConfiguration
{
/// <summary>Accessors for the resource URLs needed to interact with the user, such as the contact form URL</summary>
public partial interface ILocationSet : IDisposable
{
/// <summary>
///Gets the URL to get an update for the Test Drive Program
///</summary>
/// <remarks>
///The returned URL contains two placeholders:
///
///    $platform yields product/platform, e.g. frys/win
///    $version  yields IValidatedProductInformation.AssemblySemanticVersion, e.g 2.0.0.1234
///</remarks>
Uri GetBetaTestDriveGetUpdateURL2(string versionParametersV2);

/// <summary>
/// Gets URL to page with information about Legacy Family Tree Master Program
/// </summary>
Uri FamilyChartMastersWebPageURL { get; }

/// <summary>
/// Gets URL to page with information about Ancestry Member Trees
/// </summary>
Uri AncestryTreesURL { get; }

/// <summary>
/// Gets URL to page with information about FamilySearch Tree Hints for a given person
/// </summary>
/// <remarks>
/// The returned URL contains the following placeholders:
///
///   $POID
/// </remarks>
Uri GetFamilySearchHintsURLWithPersonID(string person);

/// <summary>
/// The attribute lists "platform" as a well-known placeholder in this URL. The returned value still
/// holds that placeholder and needs it filled before the browser opens it. The same applies to
/// every member marked this way below.
/// </summary>
[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultCreateAccountURL { get; }
/// <summary>
/// Despite the Path suffix, this and the other Path members return a Uri, just like the URL
/// members.
/// </summary>
Uri TreeVaultSizeLimitExceededPath { get; }
/// <summary>
/// The staging page has its own member below. Code that switches environment has to swap both names
/// itself.
/// </summary>
Uri TreeVaultTreeSharingURL { get; }
Uri TreeVaultTreeSharingStageURL { get; }

/// <summary>
/// Gets URL to page with information about FamilySync
/// </summary>
Uri AboutFamilySyncURL { get; }

/// <summary>
/// Gets URL to page with information about subscriotion offers from Ancestry
/// </summary>
Uri AncestryOffers { get; }

/// <summary>
/// Gets the URL for the "Start Your Free Ancestry Trial"-link for Connect Windows.
/// </summary>
Uri FreeTrialURL { get; }

/// <summary>Gets the URL to the "Learn More" page for the Simple Beta</summary>
/// <remarks>
///The returned URL contains two placeholders:
///
///    $version  yields IValidatedProductInformation.AssemblySemanticVersion, e.g 2.0.0.1234
///    $deviceID yields MachineIdentifier.StringRepresentation
///
/// The URL *must* be HTML-encoded (each placed within a single pair of quotes) before opening the browser.
///</remarks>
Uri GetBetaSimpleLearnMoreURL(string versionParametersV2);

/// <summary>
/// Gets URL to page with help for sending feedback
/// </summary>
/// <remarks>
/// The returned URL contains the following placeholders:
///
///   $OSVERSION
///   $platform
///   $version
/// </remarks>
Uri GetOnlineFeedbackURL(string version, string product);

/// <summary>
/// Gets URL to page with help for sending feedback
/// </summary>
/// <remarks>
/// The returned URL contains the following placeholders:
///
///   $platform
///   $version
/// </remarks>
Uri GetOnlineFeedbackWinURL(string version, string product, string osVersion);

/// <summary>
/// The platform marker sits on the method itself, apart from the build argument. A URL built from a
/// given build can still carry the platform placeholder that the caller must fill.
/// </summary>
[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri GetFamilySyncGetAssistanceURL(string build);

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri MissingTreeTroubleshootingURL { get; }
Uri RegistrationFamilySearchWebPageURL { get; }

/// <summary>
/// Gets URL to page with tree level help for sending feedback
/// </summary>
/// <remarks>
/// The returned URL contains the following placeholders:
///
///   $TID
/// </remarks>
Uri GetAncestryTreeLevelHintsWithTreeID(string tree);
/// <summary>
/// This takes no arguments, unlike GetTestDriveBugReportURL, which takes build, product and version
/// for its three placeholders.
/// </summary>
Uri ReportABugURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to view a specific person in a specific tree</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID $PID
///</remarks>
Uri GetAncestryURLForTreeAndPerson(string tree, string person);
Uri CopilotFeedbackURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceGuestAccessLearnMoreURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceGuestAccessKBLearnMoreURL { get; }
/// <summary>
/// This is separate from AncestryResetPasswordURL and from GetTreeVaultForgotPasswordPath. The
/// latter belongs to Tree Vault and takes an email.
/// </summary>
Uri AncestryForgetPasswordURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeSyncGetAssistanceSyncURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to invite a user to watch a specific tree</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID
///</remarks>
Uri GetInviteAncestryURL(string tree);

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri NoInternetConnectionTroubleshootingURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri AnErrorOccurredWhileSynchronizingThisTreeURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TheInformationUsedToSyncThisTreeIsDamagedURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri MissingDataErrorWhileAnalyzingTheOnlineChangesUnfixableURL { get; }
Uri OnlineMapTermsURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to view a specific person in a specific tree</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID $PID $OTID $OPID
///</remarks>
Uri GetAncestryPersonMediaWithDestinationTree(string tree, string person, string media);

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceLiveChatFindSourceURL { get; }
Uri AncestryRecentActivityURL { get; }
Uri AppActivatorRegistrationHelpURL { get; }

/// <summary>
/// Gets URL to Tree Vault Subscription page
/// </summary>
Uri GetTreeVaultSubscriptionPath(string stage);

/// <summary>Gets an URL to a tree media with a specific GUID in Ancestry</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID $PID $MID
///</remarks>
Uri GetAncestryPersonMedia(string tree, string person, string media);

/// <summary>Gets an URL which can be opened on Ancestry to view the Search Start Page</summary>
Uri AncestrySearchStartPage { get; }
Uri AncestryPrivacyURL { get; }

/// <summary>Gets the URL to the "Learn More" page for the Test Drive Program</summary>
/// <remarks>
///The returned URL contains two placeholders:
///
///    $platform yields product/platform, e.g. frys/win
///    $version  yields IValidatedProductInformation.AssemblySemanticVersion, e.g 2.0.0.1234
///
/// The URL *must* be HTML-encoded (each placed within a single pair of quotes) before opening the browser.
///</remarks>
Uri GetBetaTestDriveLearnMoreURL(string versionParametersV2);

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceLostMediaFolderURL { get; }

/// <summary>
/// Gets URL to Tree Vault Sign Up page
/// </summary>
Uri TreeVaultSignUpPath { get; }

/// <summary>Gets an URL to a web page to show tutorial information</summary>
Uri OnlineTrainingTutorialsURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to view a specific record</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $DB $RID
///</remarks>
Uri GetAncestryURLForArchiveRecord(string database, string @record);

/// <summary>Gets an URL to open when the user asks for information about Plug-Ins on the 'Online Help' menu</summary>
Uri PluginsOnlineInformationURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceLiveChatSourceNotFoundURL { get; }

/// <summary>
/// Gets URL to Tree Vault Forgot Password page
/// </summary>
Uri GetTreeVaultForgotPasswordPath(string email);
Uri AncestryResetPasswordURL { get; }

/// <summary>
/// Gets URL to Tree Vault Registration page
/// </summary>
Uri TreeVaultRegistrationPath { get; }
Uri TreeVaultNextOfKinURL { get; }
Uri AncestryCommunityURL { get; }
Uri AncestryURL { get; }
Uri OnlineMapPrivacyURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeSyncBestPracticesDownloadURL { get; }
Uri AncestryConnectActivityURL { get; }
/// <summary>
/// A separate TVCompanionGuideWinURL exists for Windows. Choosing between them is up to the caller.
/// </summary>
Uri TVCompanionGuideURL { get; }
Uri TVClientOutOfDateURL { get; }

/// <summary>Gets the URL to the JewishGen Search Provider</summary>
Uri JewishGenSearchProviderURL { get; }
Uri CompactAndBackupLinkedTreeURL { get; }
Uri TreeCannotBeOpenedURL { get; }
/// <summary>
/// This is the Windows variant of TreeCannotBeOpenedURL. Both exist side by side, so the caller
/// decides which one applies.
/// </summary>
Uri TreeCannotBeOpenedWinURL { get; }
Uri AncestryAccountURL { get; }
Uri RegistrationFSLearnMoreWebPageURL { get; }

/// <summary>
/// Gets URL of the provider search tab of myHeritage
/// </summary>
Uri MyHeritageSearchProviderURL { get; }
Uri FamilySearchFindByIDPageURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceURL { get; }
/// <summary>
/// This is a property despite the Get prefix, and it takes no version arguments. It differs from
/// GetBetaTestDriveGetUpdateURL2 and GetBetaSimpleGetUpdateURL.
/// </summary>
Uri GetUpdateLinkURL { get; }
Uri AssessLinkURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeSyncTroubleshootingURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceDeleteMyTreeByAccidentURL { get; }

/// <summary>
/// As with GetFamilySyncGetAssistanceURL, passing build does not fill the platform placeholder the
/// attribute declares.
/// </summary>
[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri GetFamilySearchOnlineTechSupportURL(string build);

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceOtherReasonURL { get; }

/// <summary>Gets an URL to the findAGrave Search Provider</summary>
Uri FindAGraveSearchProviderURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultSupportMediaFolderBackupURL { get; }
Uri AncestryTermsAndConditionsURL { get; }

/// <summary>
/// Gets URL to Tree Vault Terms page
/// </summary>
Uri TreeVaultTermsURL { get; }

/// <summary>
/// Gets URL to Tree Vault FTM Connect page
/// </summary>
Uri TreeVaultFTMConnectURL { get; }

/// <summary>
/// Gets URL to Tree Vault FTM Album WALK page
/// </summary>
Uri TreeVaultFTMAlbumWALKURL { get; }

/// <summary>
/// Gets URL to Tree Vault FTM Historical WEATHER page
/// </summary>
Uri TreeVaultFTMHistoricalWeatherURL { get; }

/// <summary>
/// Gets URL to Tree Vault Next Of Kin About page
/// </summary>
Uri TreeVaultNextOfKinAboutURL { get; }
Uri TreeVaultReportDifferenceURL { get; }
Uri TreeVaultUpgradeStoragePlanPath { get; }

/// <summary>Gets an URL to a thumbnail</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID
///</remarks>
Uri GetGetThumbnailURL(string collection, string media);
Uri FamilySearchFindByNamePageURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to view tree hints for a person</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID $PID $HSID
///</remarks>
Uri GetAncestryPersonHintsWithPersonID(string tree, string person, string hintStatus);

/// <summary>
/// Gets URL of the main search tab of Ancestry
/// </summary>
Uri AncestrySearchProviderURL { get; }

/// <summary>
/// Gets URL of the message boards of Ancestry
/// </summary>
Uri AncestryMessageBoardsURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeSyncBestPracticesSyncURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to manage invitees to a tree</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID
///</remarks>
Uri GetManageAncestryInviteesURL(string tree);
Uri RegistrationFSForgetUsernameWebPageURL { get; }

/// <summary>Gets URL to the Bug Report form</summary>
/// <remarks>
/// The returned URL contains three placeholders:
///
///    $build   yields Identity.Build, e.g. 6
///    $product yields IValidatedProductInformation.AssemblySemanticVersion, e.g 2.0.0
///    $version yields IValidatedProductInformation.ProductShortName, e.g. FTST/Win
///</remarks>
Uri GetTestDriveBugReportURL(string build, string product, string version);

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceWelcomeScreenURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultInitialUploadStartLiveChatURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to view tree facts for a person</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID $PID
///</remarks>
Uri GetAncestryURLForTreeAndPersonFacts(string tree, string person);

/// <summary>Gets an URL which can be opened on Ancestry to view tree facts for a person with a specific fact type</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID $PID $FID
///</remarks>
Uri GetAncestryURLForTreeAndPersonFact(string tree, string person, string fact);

/// <summary>Gets an URL which can be opened on Ancestry to view a specific record</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID
///</remarks>
Uri GetAncestryURLForRecordMedia(string collection, string media);

/// <summary>Gets an URL which can be opened on Ancestry to view tree hints for a person</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID $PID
///</remarks>
Uri GetAncestryPersonHintsWithPersonIDNoStatus(string tree, string person);

/// <summary>Gets an URL which can be opened on Ancestry to view a specific tree</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID
///</remarks>
Uri GetAncestryURLForTree(string tree);

/// <summary>
/// Gets URL to page with help for Application Downloads
/// </summary>
Uri ApplicationDownloadsURL { get; }

/// <summary>
/// Gets URL to page with help for application autoUpdates for patch releases
/// </summary>
Uri GetApplicationAutoUpdatePatchInfoURL(string majorVersion, string minorVersion);

/// <summary>
/// Gets URL to page with help for application patch Downloads
/// </summary>
Uri GetApplicationPatchInfoURL(string majorVersion, string minorVersion);

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeSyncBestPracticesUploadURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to view a specific record</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID
///</remarks>
Uri GetAncestryURLForRecordMediaWithBackURL(string collection, string media, string backupURL);
Uri AncestryMessagesURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to view a specific record</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID $PID
///</remarks>
Uri GetAncestryURLForRecordMediaWithPersonID(string collection, string media, string person);
/// <summary>
/// This takes no version parameters, unlike GetBetaTestDriveLearnMoreURL, whose result must be
/// HTML-encoded before the browser opens it. The two cannot stand in for each other where version
/// data is expected.
/// </summary>
Uri LearnMoreBetaTestDriveURL { get; }

/// <summary>Gets the URL to get an update for the Simple Beta</summary>
/// <remarks>
///The returned URL contains two placeholders:
///
///    $version  yields ProductVersion.FullVersionNumber 
///    $deviceID yields MachineIdentifier.StringRepresentation
///
/// The URL *must* be HTML-encoded (each placed within a single pair of quotes) before opening the browser.
///</remarks>
Uri GetBetaSimpleGetUpdateURL(string version, string deviceID);

/// <summary>
/// Gets URL to Tree Vault Welcome page
/// </summary>
Uri TreeVaultWelcomePath { get; }

/// <summary>
/// Gets URL to page with online technical support
/// </summary>
Uri GetOnlineTechSupportURL(string build, string product, string version);

/// <summary>
/// Gets URL to Tree Vault page
/// </summary>
[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultWelcomeTreeVaultURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceLiveChatTreeRecoveryURL { get; }
Uri RegistrationFSForgetPasswordWebPageURL { get; }
Uri TreeVaultLearnMorePath { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultLearnMoreAboutUploadTreeURL { get; }

/// <summary>
/// Gets URL of the main search tab of FindMyPast
/// </summary>
Uri FindMyPastSearchProviderURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultAssistanceMyHardDriveCrashedURL { get; }
Uri TreeVaultPrivacyURL { get; }
/// <summary>
/// This is the parameterless counterpart to GetBetaSimpleLearnMoreURL. That method carries version
/// and device placeholders and needs HTML encoding; this one declares neither.
/// </summary>
Uri LearnMoreBetaURL { get; }

/// <summary>Gets an URL which can be opened on Ancestry to view a specific person in a specific tree</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $TID $PID $OTID $OPID
///</remarks>
Uri GetAncestryPersonMediaWithDestinationTreeAndPerson(string tree, string person, string media);

/// <summary>Gets an URL which can be opened on Ancestry to view a specific record</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID $PID
///</remarks>
Uri GetAncestryURLForRecordMediaWithBackURLAndPersonID(string collection, string media, string person, string backupURL);
/// <summary>
/// These five are one page per environment, and nothing in this interface chooses between them. The
/// live variant here has no suffix, while the invite-guest group spells it out as Prod, so naming
/// alone does not say which is live.
/// </summary>
Uri TreeVaultHistoricalWeatherURL { get; }
Uri TreeVaultHistoricalWeatherStageURL { get; }
Uri TreeVaultHistoricalWeatherQAURL { get; }
Uri TreeVaultHistoricalWeatherDevURL { get; }
Uri TreeVaultHistoricalWeatherPentestURL { get; }

/// <summary>Gets an URL to the garrivik website</summary>
Uri GarrivikURL { get; }
Uri GarrivikPrivacyPolicyURL { get; }
Uri RegistrationInfoURL { get; }
/// <summary>
/// The domain and maps entries are fixed. Map pages for a specific place come from
/// GetBingMapLocationURL, which takes a location and a market code.
/// </summary>
Uri BingDomainURL { get; }
Uri BingMapsURL { get; }

/// <summary>
/// Gets URL to page with a Bing map for a specific location
/// </summary>
Uri GetBingMapLocationURL(string location, string marketCode);

/// <summary>
/// Gets URL of the main ancestrydna tree of Ancestry
/// </summary>
Uri AncestryDnaURL { get; }

/// <summary>
/// Gets URL of the AncestryDNA order page
/// </summary>
Uri AncestryDnaOrderURL { get; }
Uri AncestryDnaSecureTestsURL { get; }

/// <summary>
/// Gets URL of the tree link details of a specific AncestryDNA kit
/// </summary>
Uri GetAncestryDnaSecureTestsTreeLinkDetailsURL(string dnaKitGuid);

/// <summary>
/// Gets URL to the Google search domain
/// </summary>
Uri GoogleDomainURL { get; }

/// <summary>
/// Gets the Google hostname used for searches
/// </summary>
Uri GoogleHostnameURL { get; }

/// <summary>
/// Gets the search path for Google searches (containing the necessary placeholders for hostname and search terms)
/// </summary>
Uri GoogleSearchPath { get; }

/// <summary>
/// Gets URL to the Yahoo search domain
/// </summary>
Uri YahooDomainURL { get; }

/// <summary>
/// Gets the Yahoo hostname used for searches
/// </summary>
Uri YahooHostnameURL { get; }

/// <summary>
/// Gets the search path for Yuahoo searches (containing the necessary placeholders for hostname and search terms)
/// </summary>
Uri YahooSearchURL { get; }

/// <summary>
/// Gets URL to help information about synchronization to message boards and path to Help when the user types F1- key
/// </summary>
Uri AncestrySyncMessageBoxHelpURL { get; }

/// <summary>
/// Gets URL to page with information about Legacy Family Tree Companion Guide
/// </summary>
Uri TVCompanionGuideWinURL { get; }

/// <summary>
/// Gets URL to page with information about FTM WIN CG for FTM 2017
/// </summary>
Uri CompanionGuideWinURL { get; }

/// <summary>
/// Gets URL to page with go to store url for Companion Guide
/// </summary>
Uri CompanionGuideGoToStoreURL { get; }
Uri TreeVaultConnectURL { get; }
Uri UpdateCenterURL { get; }
Uri LiveChatURL { get; }
Uri DownlodadIE11URL { get; }
Uri FamilySearchPrivacyURL { get; }
Uri FamilyTreeMakerSyncMediaInfoURL { get; }

/// <summary>
/// Gets URL to the current FamilyTreeMaker image
/// </summary>
Uri GetFamilyTreeMakerImageURL(string fileName);
Uri FamilyTreeMakerTrialLinkURL { get; }

/// <summary>
/// Gets URL to page with a link to the  Ancestry Family tree privacy
/// </summary>
Uri GetAncestryTreePrivacyURL(string treeId);
Uri AncestryPrivacyStatementURL { get; }
Uri OnlineTreesURL { get; }
Uri FamilyTreeMakerPluginsURL { get; }
Uri FamilyTreeMakerPrivacyStatementURL { get; }
Uri FamilyTreeMakerDiagnosticTestURL { get; }

/// <summary>
/// Gets URL to page with information about FamilyTreeMaker Sync
/// </summary>
Uri GetFamilyTreeMakerSyncInfoURL(string majorVersion, string minorVersion);
Uri WindowsContactsNotFoundURL { get; }

/// <summary>
/// Gets URL to Tree Vault page with information about subscriptions
/// </summary>
[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultLearnMoreAboutSubscripton { get; }
/// <summary>
/// This is a separate member from TreeVaultLearnMoreAboutSubscripton above. Only that one is marked
/// with the platform placeholder, so switching between the two changes whether placeholder filling
/// is needed.
/// </summary>
Uri TreeVaultLearnMoreAboutSubscription { get; }
Uri TreeVaultLearnMoreAboutIncludeMedia { get; }
Uri TreeVaultLearnMoreAboutInviteGuests { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultNOKCannotLoginLiveChat { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultNOKCannotLoginGetAssistance { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri TreeVaultUsingConnectURL { get; }
/// <summary>
/// The Android and Apple members are separate entries. Nothing here picks one from the device in
/// use.
/// </summary>
Uri ConnectAndroidURL { get; }
Uri ConnectAppleURL { get; }

[HasWellKnownPlaceholders(new string[] { "platform" })]
Uri GettingStartedWithTreeVaultURL { get; }
Uri AcknowledgementsURL { get; }
Uri TreeVaultDownloadFamousTreesURL { get; }
/// <summary>
/// These are Dev, Stage, Qa and Prod variants of one page. The caller picks the one for its
/// environment, because there is no selector member.
/// </summary>
Uri TreeVaultInviteGuestIntroDevURL { get; }
Uri TreeVaultInviteGuestIntroStageURL { get; }
Uri TreeVaultInviteGuestIntroQaURL { get; }
Uri TreeVaultInviteGuestIntroProdURL { get; }
Uri TreeVaultComposeEmailWebApp { get; }
Uri SyncLogGetAssistance { get; }
Uri ManageRelationshipsHelp { get; }
/// <summary>
/// This is a per-environment group like the TreeVault ones. The unsuffixed member is the one
/// without Stage or QA, and the choice is left to the caller.
/// </summary>
Uri ResourceCenterURL { get; }
Uri ResourceCenterStageURL { get; }
Uri ResourceCenterQAURL { get; }
/// <summary>
/// CopilotURL, CopilotStageURL and CopilotQAURL follow the same per-environment pattern as the
/// resource center members. CopilotFeedbackURL has no environment variants.
/// </summary>
Uri CopilotURL { get; }
Uri CopilotStageURL { get; }
Uri CopilotQAURL { get; }
Uri LearnMoreConnectWSURL { get; }
Uri TreeVaultVerify { get; }

/// <summary>Gets the URL to the TreeVault Vault Tips Dev for Connect WS App</summary>
Uri GetTreeVaultTipsConnectWSDevURL(string page);

/// <summary>Gets the URL to the TreeVault Vault Tips Stage for Connect WS App</summary>
Uri GetTreeVaultTipsConnectWSStageURL(string page);

/// <summary>Gets the URL to the TreeVault Vault Tips QA for Connect WS App</summary>
Uri GetTreeVaultTipsConnectWSQaURL(string page);

/// <summary>Gets the URL to the TreeVault Vault Tips Prod for Connect WS App</summary>
Uri GetTreeVaultTipsConnectWSProdURL(string page);

/// <summary>
/// Gets URL to page with information about connect contacts
/// </summary>
Uri LearnMoreConnectNoContactsURL { get; }
Uri TreeVaultAssistanceDeleteReplaceAntennaURL { get; }
/// <summary>
/// This is a property despite the Get prefix. It takes no collection or media arguments, unlike
/// GetGetThumbnailURL, whose result carries the collection and media placeholders.
/// </summary>
Uri GetThumbnailBaseURL { get; }

/// <summary>Gets an URL to media in Ancestry.</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID
///</remarks>
Uri GetGetMediaURL(string collection, string media);

/// <summary>Gets an URL to media in Ancestry.</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID
///</remarks>
Uri GetAncestryGetMediaURLWithMediaID(string media);

/// <summary>Gets an URL to media in Ancestry.</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID
///</remarks>
Uri GetPersonModelReaderImageServiceURL(string media);

/// <summary>Gets an URL for Thumbnail request to Ancestry.</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID $W $H
///</remarks>
Uri GetGetMediaFormatURL(string collection, string media);
/// <summary>
/// This is a property despite the Get prefix. It takes no collection or media arguments, unlike
/// GetGetMediaURL and GetGetMediaFormatURL, which return URLs with placeholders still in them.
/// </summary>
Uri GetMediaBaseURL { get; }

/// <summary>Gets an URL to media in Ancestry.</summary>
/// <remarks>
///The returned URL contains the following placeholders:
///
///    $CID $MID
///</remarks>
Uri GetAncestryGetMediaThumbnailURLWithMediaID(string media);
Uri CloudCGLookupURL { get; }
}
}

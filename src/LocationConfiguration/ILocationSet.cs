using System;

namespace TaldaTor.Shared.LocationConfiguration
{
    /// <summary>
    /// Online help and service addresses for one culture; the Get methods build an address from
    /// their arguments.
    /// </summary>
    public interface ILocationSet : IDisposable
    {
        Uri GetBetaTestDriveGetUpdateURL2(string versionParametersV2);
        Uri FamilyChartMastersWebPageURL { get; }
        Uri AncestryTreesURL { get; }
        Uri GetFamilySearchHintsURLWithPersonID(string person);
        /// <summary>
        /// The platform placeholder must be filled in by the caller before this address is opened.
        /// </summary>
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultCreateAccountURL { get; }
        Uri TreeVaultSizeLimitExceededPath { get; }
        Uri TreeVaultTreeSharingURL { get; }
        Uri TreeVaultTreeSharingStageURL { get; }
        Uri AboutFamilySyncURL { get; }
        Uri AncestryOffers { get; }
        Uri FreeTrialURL { get; }
        Uri GetBetaSimpleLearnMoreURL(string versionParametersV2);
        Uri GetOnlineFeedbackURL(string version, string product);
        Uri GetOnlineFeedbackWinURL(string version, string product, string osVersion);
        /// <summary>
        /// Holds a platform placeholder as well as the build value passed in.
        /// </summary>
        [HasWellKnownPlaceholders("platform")]
        Uri GetFamilySyncGetAssistanceURL(string build);
        [HasWellKnownPlaceholders("platform")]
        Uri MissingTreeTroubleshootingURL { get; }
        Uri RegistrationFamilySearchWebPageURL { get; }
        Uri GetAncestryTreeLevelHintsWithTreeID(string tree);
        Uri GetMediaBaseURL { get; }
        Uri ReportABugURL { get; }
        Uri GetAncestryURLForTreeAndPerson(string tree, string person);
        Uri CopilotFeedbackURL { get; }
        /// <summary>
        /// Holds a platform placeholder to be filled in before use.
        /// </summary>
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceLearnMoreURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceGuestAccessLearnMoreURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceGuestAccessKBLearnMoreURL { get; }
        Uri AncestryForgetPasswordURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeSyncGetAssistanceSyncURL { get; }
        Uri GetInviteAncestryURL(string tree);
        [HasWellKnownPlaceholders("platform")]
        Uri NoInternetConnectionTroubleshootingURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri AnErrorOccurredWhileSynchronizingThisTreeURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TheInformationUsedToSyncThisTreeIsDamagedURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri MissingDataErrorWhileAnalyzingTheOnlineChangesUnfixableURL { get; }
        Uri OnlineMapTermsURL { get; }
        Uri GetAncestryPersonMediaWithDestinationTree(string tree, string person, string media);
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceLiveChatFindSourceURL { get; }
        Uri AncestryRecentActivityURL { get; }
        Uri AppActivatorRegistrationHelpURL { get; }
        /// <summary>
        /// stage selects which subscription page the path leads to.
        /// </summary>
        Uri GetTreeVaultSubscriptionPath(string stage);
        Uri GetAncestryPersonMedia(string tree, string person, string media);
        Uri AncestrySearchStartPage { get; }
        Uri AncestryPrivacyURL { get; }
        Uri GetBetaTestDriveLearnMoreURL(string versionParametersV2);
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceLostMediaFolderURL { get; }
        Uri TreeVaultSignUpPath { get; }
        Uri OnlineTrainingTutorialsURL { get; }
        Uri GetAncestryURLForArchiveRecord(string database, string record);
        Uri PluginsOnlineInformationURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceLiveChatSourceNotFoundURL { get; }
        /// <summary>
        /// Unlike GetGetMediaURL, this returns the address for the media's format.
        /// </summary>
        Uri GetGetMediaFormatURL(string collection, string media);
        Uri GetTreeVaultForgotPasswordPath(string email);
        Uri AncestryResetPasswordURL { get; }
        Uri TreeVaultRegistrationPath { get; }
        Uri TreeVaultNextOfKinURL { get; }
        Uri AncestryCommunityURL { get; }
        Uri AncestryURL { get; }
        Uri GetAncestryGetMediaThumbnailURLWithMediaID(string media);
        Uri OnlineMapPrivacyURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeSyncBestPracticesDownloadURL { get; }
        Uri AncestryConnectActivityURL { get; }
        Uri TVCompanionGuideURL { get; }
        Uri TVClientOutOfDateURL { get; }
        Uri JewishGenSearchProviderURL { get; }
        Uri GetThumbnailBaseURL { get; }
        Uri CompactAndBackupLinkedTreeURL { get; }
        Uri TreeCannotBeOpenedURL { get; }
        Uri TreeCannotBeOpenedWinURL { get; }
        Uri AncestryAccountURL { get; }
        Uri RegistrationFSLearnMoreWebPageURL { get; }
        Uri GetGetMediaURL(string collection, string media);
        Uri MyHeritageSearchProviderURL { get; }
        Uri FamilySearchFindByIDPageURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceURL { get; }
        Uri GetPersonModelReaderImageServiceURL(string media);
        Uri GetUpdateLinkURL { get; }
        Uri AssessLinkURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeSyncTroubleshootingURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceDeleteMyTreeByAccidentURL { get; }
        /// <summary>
        /// Holds a platform placeholder as well as the build value passed in.
        /// </summary>
        [HasWellKnownPlaceholders("platform")]
        Uri GetFamilySearchOnlineTechSupportURL(string build);
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceOtherReasonURL { get; }
        Uri FindAGraveSearchProviderURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultSupportMediaFolderBackupURL { get; }
        Uri AncestryTermsAndConditionsURL { get; }
        Uri TreeVaultFTMConnectURL { get; }
        Uri TreeVaultFTMAlbumWALKURL { get; }
        Uri TreeVaultFTMHistoricalWeatherURL { get; }
        Uri TreeVaultNextOfKinAboutURL { get; }
        Uri TreeVaultReportDifferenceURL { get; }
        Uri TreeVaultUpgradeStoragePlanPath { get; }
        Uri GetGetThumbnailURL(string collection, string media);
        Uri FamilySearchFindByNamePageURL { get; }
        Uri GetAncestryPersonHintsWithPersonID(string tree, string person, string hintStatus);
        Uri AncestrySearchProviderURL { get; }
        Uri AncestryMessageBoardsURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeSyncBestPracticesSyncURL { get; }
        Uri GetManageAncestryInviteesURL(string tree);
        Uri RegistrationFSForgetUsernameWebPageURL { get; }
        Uri GetTestDriveBugReportURL(string build, string product, string version);
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceWelcomeScreenURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultInitialUploadStartLiveChatURL { get; }
        Uri GetAncestryURLForTreeAndPersonFacts(string tree, string person);
        Uri GetAncestryURLForTreeAndPersonFact(string tree, string person, string fact);
        Uri GetAncestryURLForRecordMedia(string collection, string media);
        Uri GetAncestryPersonHintsWithPersonIDNoStatus(string tree, string person);
        Uri GetAncestryURLForTree(string tree);
        Uri ApplicationDownloadsURL { get; }
        Uri GetApplicationAutoUpdatePatchInfoURL(string majorVersion, string minorVersion);
        Uri GetApplicationPatchInfoURL(string majorVersion, string minorVersion);
        [HasWellKnownPlaceholders("platform")]
        Uri TreeSyncBestPracticesUploadURL { get; }
        /// <summary>
        /// backupURL is passed through as a return address and does not refer to a backup.
        /// </summary>
        Uri GetAncestryURLForRecordMediaWithBackURL(string collection, string media, string backupURL);
        Uri AncestryMessagesURL { get; }
        Uri GetAncestryURLForRecordMediaWithPersonID(string collection, string media, string person);
        Uri LearnMoreBetaTestDriveURL { get; }
        Uri GetBetaSimpleGetUpdateURL(string version, string deviceID);
        Uri GetAncestryGetMediaURLWithMediaID(string media);
        Uri TreeVaultWelcomePath { get; }
        Uri GetOnlineTechSupportURL(string build, string product, string version);
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultWelcomeTreeVaultURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceLiveChatTreeRecoveryURL { get; }
        Uri RegistrationFSForgetPasswordWebPageURL { get; }
        Uri TreeVaultLearnMorePath { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultLearnMoreAboutUploadTreeURL { get; }
        Uri FindMyPastSearchProviderURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultAssistanceMyHardDriveCrashedURL { get; }
        Uri TreeVaultPrivacyURL { get; }
        Uri LearnMoreBetaURL { get; }
        Uri GetAncestryPersonMediaWithDestinationTreeAndPerson(string tree, string person, string media);
        Uri GetAncestryURLForRecordMediaWithBackURLAndPersonID(string collection, string media, string person, string backupURL);
        /// <summary>
        /// One weather address for each service stage; the caller picks the one that matches its
        /// environment.
        /// </summary>
        Uri TreeVaultHistoricalWeatherURL { get; }
        Uri TreeVaultHistoricalWeatherStageURL { get; }
        Uri TreeVaultHistoricalWeatherQAURL { get; }
        Uri TreeVaultHistoricalWeatherDevURL { get; }
        Uri TreeVaultHistoricalWeatherPentestURL { get; }
        Uri GarrivikURL { get; }
        Uri GarrivikPrivacyPolicyURL { get; }
        Uri RegistrationInfoURL { get; }
        Uri BingDomainURL { get; }
        Uri BingMapsURL { get; }
        /// <summary>
        /// marketCode localizes the map for the location searched.
        /// </summary>
        Uri GetBingMapLocationURL(string location, string marketCode);
        Uri AncestryDnaURL { get; }
        Uri AncestryDnaOrderURL { get; }
        Uri AncestryDnaSecureTestsURL { get; }
        Uri GetAncestryDnaSecureTestsTreeLinkDetailsURL(string dnaKitGuid);
        Uri GoogleDomainURL { get; }
        Uri GoogleHostnameURL { get; }
        Uri GoogleSearchPath { get; }
        Uri YahooDomainURL { get; }
        Uri YahooHostnameURL { get; }
        Uri YahooSearchPath { get; }
        Uri AncestrySyncMessageBoxHelpURL { get; }
        Uri TVCompanionGuideWinURL { get; }
        Uri CompanionGuideWinURL { get; }
        Uri CompanionGuideGoToStoreURL { get; }
        Uri TreeVaultConnectURL { get; }
        Uri UpdateCenterURL { get; }
        Uri LiveChatURL { get; }
        Uri DownlodadIE11URL { get; }
        Uri FamilySearchPrivacyURL { get; }
        Uri FamilyTreeMakerSyncMediaInfoURL { get; }
        Uri GetFamilyTreeMakerImageURL(string fileName);
        Uri FamilyTreeMakerTrialLinkURL { get; }
        Uri GetAncestryTreePrivacyURL(string treeId);
        Uri AncestryPrivacyStatementURL { get; }
        Uri OnlineTreesURL { get; }
        Uri SyncInitURL { get; }
        Uri SyncAboutURL { get; }
        Uri FamilyTreeMakerPluginsURL { get; }
        Uri FamilyTreeMakerPrivacyStatementURL { get; }
        Uri FamilyTreeMakerDiagnosticTestURL { get; }
        Uri GetFamilyTreeMakerSyncInfoURL(string majorVersion, string minorVersion);
        Uri WindowsContactsNotFoundURL { get; }
        /// <summary>
        /// Both spellings exist; only this one holds a platform placeholder.
        /// </summary>
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultLearnMoreAboutSubscripton { get; }
        Uri TreeVaultLearnMoreAboutSubscription { get; }
        Uri TreeVaultLearnMoreAboutIncludeMedia { get; }
        Uri TreeVaultLearnMoreAboutInviteGuests { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultNOKCannotLoginLiveChat { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultNOKCannotLoginGetAssistance { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri TreeVaultUsingConnectURL { get; }
        Uri ConnectAndroidURL { get; }
        Uri ConnectAppleURL { get; }
        [HasWellKnownPlaceholders("platform")]
        Uri GettingStartedWithTreeVaultURL { get; }
        Uri AcknowledgementsURL { get; }
        Uri TreeVaultDownloadFamousTreesURL { get; }
        Uri CloudCGLookupURL { get; }
    }
}

/*
 * Plain data holders for customer, token and authorization records, a consumption request with its
 * consumed result, and a feature list with a count. AuthToken nests a Customer and a Token,
 * Features wraps a List of Feature, and RefreshToken adds two fields to Token by inheritance. Only
 * ConsumeCloudFeature runs logic, in its constructor, which fills the request and turns a count
 * string into units. Every other member is a public get/set property with no checks, so null,
 * empty or out-of-range values are stored as given.
 */
using System.Collections.Generic;

namespace Alvezo.LicenseService.Business.Services
{
    /// <summary>
    /// Identifies a customer by several string ids; none is checked, so any may be null.
    /// </summary>
    public class Customer
    {
        public string id { get; set; }
        public string name { get; set; }
        public string identifier { get; set; }
        public string externalId { get; set; }
    }

    /// <summary>
    /// Holds an issued token set; expires_in is a plain int, and nothing here converts it to a time
    /// or checks it.
    /// </summary>
    public class Token
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public string id_token { get; set; }
        public string token_type { get; set; }
        public string session_state { get; set; }
        public string scope { get; set; }
        public int expires_in { get; set; }
    }

    /// <summary>
    /// Extends Token with refresh_expires_in and NotBeforePolicy, so a RefreshToken can be used
    /// wherever a Token is expected.
    /// </summary>
    public class RefreshToken : Token
    {
        public int refresh_expires_in { get; set; }
        public int NotBeforePolicy { get; set; }
    }

    /// <summary>
    /// Describes one registration: the owning Customer, machine details such as host name and MAC
    /// address, and the Token issued for it; the two dates are kept as unparsed strings.
    /// </summary>
    public class AuthToken
    {
        public string id { get; set; }
        public Customer customer { get; set; }
        public string identifier { get; set; }
        public string systemUserName { get; set; }
        public string fqdn { get; set; }
        public string macAddress { get; set; }
        public string refId1 { get; set; }
        public string refId2 { get; set; }
        public Token token { get; set; }
        public string registrationToken { get; set; }
        public string creationDate { get; set; }
        public string lastModifiedDate { get; set; }
    }

    /// <summary>
    /// Request body for consuming a feature; the constructor sets every field except the two that
    /// carry initial values below.
    /// </summary>
    public class ConsumeCloudFeature
    {
        public string featureName { get; set; }
        public string featureVersion { get; set; }
        public string hostName { get; set; }
        public string userName { get; set; }
        public int units { get; set; }
        /// <summary>
        /// Starts at 1 and is not touched by the constructor; callers can change it after
        /// construction.
        /// </summary>
        public int usageCountMultiplier { get; set; } = 1;
        public string vendorUsageData { get; set; } = "{featurename}.{featureVersion} consumed by Alvezo License Manager";

        /// <summary>
        /// Copies the names through unchanged and parses cnt for units: "5" gives 5, while null, ""
        /// or "abc" fail to parse and leave units at 1. A negative string such as "-2" parses and
        /// is kept as -2.
        /// </summary>
        public ConsumeCloudFeature(string featurename, string featureversion, string cnt, string host, string user)
        {
            featureName = featurename;
            featureVersion = featureversion;
            hostName = host;
            userName = user;
            // Set before parsing because TryParse writes 0 to v on failure; assigning only on
            // success keeps the fallback of 1.
            units = 1;
            if (int.TryParse(cnt, out var v))
            {
                units = v;
            }
        }
    }

    /// <summary>
    /// Result of a consumption; session start and end times and key lifetime are ints with no unit
    /// conversion applied here.
    /// </summary>
    public class ConsumedCloudFeature
    {
        public string featureName { get; set; }
        public string featureVersion { get; set; }
        public string hostName { get; set; }
        public string userName { get; set; }
        public string xdisplayName { get; set; }
        public string vendorDefinedSharingId { get; set; }
        public int sessionStartTime { get; set; }
        public int sessionEndTime { get; set; }
        public int units { get; set; }
        public int usageCountMultiplier { get; set; }
        public string vendorUsageData { get; set; }
        public int keyLifeTime { get; set; }
        public string resourceHash { get; set; }
        public int refreshUnits { get; set; }
    }

    /// <summary>
    /// Describes one feature's licensing state; most flags are ints rather than bools, and only
    /// numLicenses and softNumLicenses are long.
    /// </summary>
    public class Feature
    {
        public string featureName { get; set; }
        public string featureVersion { get; set; }
        public int licType { get; set; }
        public long numLicenses { get; set; }
        public int totalResv { get; set; }
        public int licFromResv { get; set; }
        public int qlicFromResv { get; set; }
        public int licFromFreePool { get; set; }
        public int qlicFromFreePool { get; set; }
        public int isNodeLocked { get; set; }
        public int sharingCrit { get; set; }
        public int lockingCrit { get; set; }
        public int holdingCrit { get; set; }
        public int numSubnets { get; set; }
        public string siteLicenseInfo { get; set; }
        public int holdTime { get; set; }
        public string vendorInfo { get; set; }
        public string clLockInfo { get; set; }
        public int keyLifeTime { get; set; }
        public int sharingLimit { get; set; }
        public long softNumLicenses { get; set; }
        public int isStandalone { get; set; }
        public int checkTimeTamper { get; set; }
        public int isAdditive { get; set; }
        public int isRedundant { get; set; }
        public int majorityRule { get; set; }
        public int numServers { get; set; }
        public int isCommuter { get; set; }
        public int logEncryptLevel { get; set; }
        public int avgQueueTime { get; set; }
        public int queueLength { get; set; }
        public int totLicReqd { get; set; }
        public int commutedKeys { get; set; }
        public int commuterKeysLeft { get; set; }
        public string serverLockingInfo { get; set; }
        public int commuterMaxCheckoutDays { get; set; }
        public string commutedFromServer { get; set; }
        public int gracePeriodFlag { get; set; }
        public int gracePeriodCalendarDays { get; set; }
        public int gracePeriodElapsedHours { get; set; }
        public int localRequestLockCritFlag { get; set; }
        public int localRequestLockCritRequired { get; set; }
        public int localRequestLockCritFloat { get; set; }
        public int localRequestLockCritMinNum { get; set; }
        public int isGraceLicense { get; set; }
        public int licenseVersion { get; set; }
        public string plainVendorInfo { get; set; }
        public int trialExecutionCount { get; set; }
        public int trialExecutionsLeft { get; set; }
        public int trialCurrentStatus { get; set; }
        public int vmDetection { get; set; }
        public int birthTime { get; set; }
        public int deathTime { get; set; }
        public string eid { get; set; }
        public int pid { get; set; }
        public int fid { get; set; }
        public string aid { get; set; }
        public int cloudUsageFlag { get; set; }
        public int licSource { get; set; }
        public int trialDays { get; set; }
        public int trialSeconds { get; set; }
        public int trialDaysLeft { get; set; }
        public int trialSecondsLeft { get; set; }
        public int activationBirthTime { get; set; }
        public int activationExpiryTime { get; set; }
    }

    /// <summary>
    /// Pairs a count with the list; nothing keeps count equal to feature.Count, and feature may be
    /// null.
    /// </summary>
    public class Features
    {
        public int count { get; set; }
        public List<Feature> feature { get; set; }
    }
}

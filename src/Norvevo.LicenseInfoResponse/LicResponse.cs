namespace Norvevo.LicenseInfoResponse {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class sentinelInfoFeature {
        
        private string featureNameField;
        
        private string featureVersionField;
        
        private int licTypeField;
        
        private int trialDaysCountField;
        
        private int numLicensesField;
        
        private int isNodeLockedField;
        
        private int sharingCritField;
        
        private int lockingCritField;
        
        private int holdingCritField;
        
        private int numSubnetsField;
        
        private string siteLicenseInfoField;
        
        private long holdTimeField;
        
        private string vendorInfoField;
        
        private string clLockInfoField;
        
        private long keyLifeTimeField;
        
        private int sharingLimitField;
        
        private int softNumLicensesField;
        
        private int isStandaloneField;
        
        private int checkTimeTamperField;
        
        private int isAdditiveField;
        
        private int numServersField;
        
        private int isRedundantField;
        
        private int majorityRuleField;
        
        private int logEncryptLevelField;
        
        private string serverLockingInfoField;
        
        private int isCommuterField;
        
        private long commuterMaxCheckoutDaysField;
        
        private string commutedFromServerField;
        
        private long gracePeriodFlagField;
        
        private long gracePeriodCalendarDaysField;
        
        private long gracePeriodElapsedHoursField;
        
        private int localRequestLockCritFlagField;
        
        private int localRequestLockCritRequiredField;
        
        private int localRequestLockCritFloatField;
        
        private int localRequestLockCritMinNumField;
        
        private int licenseVersionField;
        
        private string plainVendorInfoField;
        
        private int trialElapsedHoursField;
        
        private int trialExecutionCountField;
        
        private int trialCalendarPeriodLeftField;
        
        private int trialElapsedPeriodLeftField;
        
        private int trialExecutionsLeftField;
        
        private int trialCurrentStatusField;
        
        private string licenseHashField;
        
        private string licenseStorageField;
        
        private int licenseStateField;
        
        private int licensePrecedenceField;

        private int vmDetectionField;

        private long deferredRevocationTimeField;

        private long birthTimeField;
        private long deathTimeField;

        private string eidField;
        private int pidField;
        private int fidField;

        private string aidField;

        private int cloudUsageFlagField;
        private int licSourceField;
        private int trialDaysField;
        private int trialSecondsField;
        private int trialDaysLeftField;
        private int trialSecondsLeftField;
        private long activationBirthTimeField;
        private long activationExpiryTimeField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string featureName {
            get {
                return this.featureNameField;
            }
            set {
                this.featureNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string featureVersion {
            get {
                return this.featureVersionField;
            }
            set {
                this.featureVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int licType {
            get {
                return this.licTypeField;
            }
            set {
                this.licTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialDaysCount {
            get {
                return this.trialDaysCountField;
            }
            set {
                this.trialDaysCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numLicenses {
            get {
                return this.numLicensesField;
            }
            set {
                this.numLicensesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isNodeLocked {
            get {
                return this.isNodeLockedField;
            }
            set {
                this.isNodeLockedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sharingCrit {
            get {
                return this.sharingCritField;
            }
            set {
                this.sharingCritField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int lockingCrit {
            get {
                return this.lockingCritField;
            }
            set {
                this.lockingCritField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int holdingCrit {
            get {
                return this.holdingCritField;
            }
            set {
                this.holdingCritField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numSubnets {
            get {
                return this.numSubnetsField;
            }
            set {
                this.numSubnetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string siteLicenseInfo {
            get {
                return this.siteLicenseInfoField;
            }
            set {
                this.siteLicenseInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long holdTime {
            get {
                return this.holdTimeField;
            }
            set {
                this.holdTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorInfo {
            get {
                return this.vendorInfoField;
            }
            set {
                this.vendorInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clLockInfo {
            get {
                return this.clLockInfoField;
            }
            set {
                this.clLockInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long keyLifeTime {
            get {
                return this.keyLifeTimeField;
            }
            set {
                this.keyLifeTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sharingLimit {
            get {
                return this.sharingLimitField;
            }
            set {
                this.sharingLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int softNumLicenses {
            get {
                return this.softNumLicensesField;
            }
            set {
                this.softNumLicensesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isStandalone {
            get {
                return this.isStandaloneField;
            }
            set {
                this.isStandaloneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int checkTimeTamper {
            get {
                return this.checkTimeTamperField;
            }
            set {
                this.checkTimeTamperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isAdditive {
            get {
                return this.isAdditiveField;
            }
            set {
                this.isAdditiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numServers {
            get {
                return this.numServersField;
            }
            set {
                this.numServersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isRedundant {
            get {
                return this.isRedundantField;
            }
            set {
                this.isRedundantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int majorityRule {
            get {
                return this.majorityRuleField;
            }
            set {
                this.majorityRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int logEncryptLevel {
            get {
                return this.logEncryptLevelField;
            }
            set {
                this.logEncryptLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serverLockingInfo {
            get {
                return this.serverLockingInfoField;
            }
            set {
                this.serverLockingInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isCommuter {
            get {
                return this.isCommuterField;
            }
            set {
                this.isCommuterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long commuterMaxCheckoutDays {
            get {
                return this.commuterMaxCheckoutDaysField;
            }
            set {
                this.commuterMaxCheckoutDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string commutedFromServer {
            get {
                return this.commutedFromServerField;
            }
            set {
                this.commutedFromServerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long gracePeriodFlag {
            get {
                return this.gracePeriodFlagField;
            }
            set {
                this.gracePeriodFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long gracePeriodCalendarDays {
            get {
                return this.gracePeriodCalendarDaysField;
            }
            set {
                this.gracePeriodCalendarDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long gracePeriodElapsedHours {
            get {
                return this.gracePeriodElapsedHoursField;
            }
            set {
                this.gracePeriodElapsedHoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int localRequestLockCritFlag {
            get {
                return this.localRequestLockCritFlagField;
            }
            set {
                this.localRequestLockCritFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int localRequestLockCritRequired {
            get {
                return this.localRequestLockCritRequiredField;
            }
            set {
                this.localRequestLockCritRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int localRequestLockCritFloat {
            get {
                return this.localRequestLockCritFloatField;
            }
            set {
                this.localRequestLockCritFloatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int localRequestLockCritMinNum {
            get {
                return this.localRequestLockCritMinNumField;
            }
            set {
                this.localRequestLockCritMinNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int licenseVersion {
            get {
                return this.licenseVersionField;
            }
            set {
                this.licenseVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string plainVendorInfo {
            get {
                return this.plainVendorInfoField;
            }
            set {
                this.plainVendorInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialElapsedHours {
            get {
                return this.trialElapsedHoursField;
            }
            set {
                this.trialElapsedHoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialExecutionCount {
            get {
                return this.trialExecutionCountField;
            }
            set {
                this.trialExecutionCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialCalendarPeriodLeft {
            get {
                return this.trialCalendarPeriodLeftField;
            }
            set {
                this.trialCalendarPeriodLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialElapsedPeriodLeft {
            get {
                return this.trialElapsedPeriodLeftField;
            }
            set {
                this.trialElapsedPeriodLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialExecutionsLeft {
            get {
                return this.trialExecutionsLeftField;
            }
            set {
                this.trialExecutionsLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialCurrentStatus {
            get {
                return this.trialCurrentStatusField;
            }
            set {
                this.trialCurrentStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licenseHash {
            get {
                return this.licenseHashField;
            }
            set {
                this.licenseHashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licenseStorage {
            get {
                return this.licenseStorageField;
            }
            set {
                this.licenseStorageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int licenseState {
            get {
                return this.licenseStateField;
            }
            set {
                this.licenseStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int licensePrecedence {
            get {
                return this.licensePrecedenceField;
            }
            set {
                this.licensePrecedenceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int vmDetection {
            get {
                return this.vmDetectionField;
            }
            set {
                this.vmDetectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long deferredRevocationTime {
            get {
                return this.deferredRevocationTimeField;
            }
            set {
                this.deferredRevocationTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long birthTime {
            get {
                return this.birthTimeField;
            }
            set {
                this.birthTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long deathTime {
            get {
                return this.deathTimeField;
            }
            set {
                this.deathTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eid {
            get {
                return this.eidField;
            }
            set {
                this.eidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pid {
            get {
                return this.pidField;
            }
            set {
                this.pidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int fid {
            get {
                return this.fidField;
            }
            set {
                this.fidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aid {
            get {
                return this.aidField;
            }
            set {
                this.aidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cloudUsageFlag {
            get {
                return this.cloudUsageFlagField;
            }
            set {
                this.cloudUsageFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int licSource {
            get {
                return this.licSourceField;
            }
            set {
                this.licSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialDays {
            get {
                return this.trialDaysField;
            }
            set {
                this.trialDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialSeconds {
            get {
                return this.trialSecondsField;
            }
            set {
                this.trialSecondsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialDaysLeft {
            get {
                return this.trialDaysLeftField;
            }
            set {
                this.trialDaysLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trialSecondsLeft {
            get {
                return this.trialSecondsLeftField;
            }
            set {
                this.trialSecondsLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long activationBirthTime {
            get {
                return this.activationBirthTimeField;
            }
            set {
                this.activationBirthTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long activationExpiryTime {
            get {
                return this.activationExpiryTimeField;
            }
            set {
                this.activationExpiryTimeField = value;
            }
        }
    }
}

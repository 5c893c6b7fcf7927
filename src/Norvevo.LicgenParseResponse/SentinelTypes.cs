namespace Norvevo.LicgenParseResponse {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class licenseFeature {
        private string[] featureNameField;
        
        private string featureVersionField;
        
        private int licenseVersionField;
        
        private int codeTypeField;
        
        private int isStandaloneField;
        
        private int licTypeField;
        
        private string birthTimeField;
        
        private string deathTimeField;
        
        private string numLicensesField;
        
        private string softNumLicensesField;
        
        private int isAdditiveField;
        
        private int vmDetectionField;
        
        private int checkTimeTamperField;
        
        private string keyLifeTimeField;
        
        private int logEncryptLevelField;
        
        private int licenseOutputFormatField;
        
        private string vendorInfoField;
        
        private string plainVendorInfoField;
        
        private int sharingCritField;
        
        private string sharingLimitField;
        
        private int holdingCritField;
        
        private string holdTimeField;
        
        private string[] subNetInfoField;
        
        private licenseFeatureNode[] clientLockingInfoField;
        
        private int isRedundantField;
        
        private int majorityRuleField;
        
        private licenseFeatureServerLockingInfo serverLockingInfoField;
        
        private string trialDaysField;
        
        private string trialSecondsField;
        
        private int isCommuterField;
        
        private string commuterMaxCheckoutDaysField;
        
        private int gracePeriodFlagField;
        
        private int gracePeriodCalendarDaysField;
        
        private int gracePeriodElapsedHoursField;
        
        private int localRequestLockCritFlagField;
        
        private int localRequestLockcritMinNumField;
        
        private int localRequestLockCritRequiredField;
        
        private int localRequestLockCritFloatField;
        
        private int licSourceField;
        
        private string eidField;
        
        private int pidField;
        
        private int fidField;
        
        private string aidField;
        
        private int cloudUsageFlagField;
        
        private string activationBirthTimeField;
        
        private string activationExpiryTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute("featureName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] featureName {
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
        public int licenseVersion {
            get {
                return this.licenseVersionField;
            }
            set {
                this.licenseVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int codeType {
            get {
                return this.codeTypeField;
            }
            set {
                this.codeTypeField = value;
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
        public int licType {
            get {
                return this.licTypeField;
            }
            set {
                this.licTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthTime {
            get {
                return this.birthTimeField;
            }
            set {
                this.birthTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deathTime {
            get {
                return this.deathTimeField;
            }
            set {
                this.deathTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numLicenses {
            get {
                return this.numLicensesField;
            }
            set {
                this.numLicensesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string softNumLicenses {
            get {
                return this.softNumLicensesField;
            }
            set {
                this.softNumLicensesField = value;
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
        public int vmDetection {
            get {
                return this.vmDetectionField;
            }
            set {
                this.vmDetectionField = value;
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
        public string keyLifeTime {
            get {
                return this.keyLifeTimeField;
            }
            set {
                this.keyLifeTimeField = value;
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
        public int licenseOutputFormat {
            get {
                return this.licenseOutputFormatField;
            }
            set {
                this.licenseOutputFormatField = value;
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
        public string plainVendorInfo {
            get {
                return this.plainVendorInfoField;
            }
            set {
                this.plainVendorInfoField = value;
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
        public string sharingLimit {
            get {
                return this.sharingLimitField;
            }
            set {
                this.sharingLimitField = value;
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
        public string holdTime {
            get {
                return this.holdTimeField;
            }
            set {
                this.holdTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("subNet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] subNetInfo {
            get {
                return this.subNetInfoField;
            }
            set {
                this.subNetInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("node", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public licenseFeatureNode[] clientLockingInfo {
            get {
                return this.clientLockingInfoField;
            }
            set {
                this.clientLockingInfoField = value;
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
        public licenseFeatureServerLockingInfo serverLockingInfo {
            get {
                return this.serverLockingInfoField;
            }
            set {
                this.serverLockingInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trialDays {
            get {
                return this.trialDaysField;
            }
            set {
                this.trialDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trialSeconds {
            get {
                return this.trialSecondsField;
            }
            set {
                this.trialSecondsField = value;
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
        public string commuterMaxCheckoutDays {
            get {
                return this.commuterMaxCheckoutDaysField;
            }
            set {
                this.commuterMaxCheckoutDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gracePeriodFlag {
            get {
                return this.gracePeriodFlagField;
            }
            set {
                this.gracePeriodFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gracePeriodCalendarDays {
            get {
                return this.gracePeriodCalendarDaysField;
            }
            set {
                this.gracePeriodCalendarDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gracePeriodElapsedHours {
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
        public int localRequestLockcritMinNum {
            get {
                return this.localRequestLockcritMinNumField;
            }
            set {
                this.localRequestLockcritMinNumField = value;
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
        public int licSource {
            get {
                return this.licSourceField;
            }
            set {
                this.licSourceField = value;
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
        public string activationBirthTime {
            get {
                return this.activationBirthTimeField;
            }
            set {
                this.activationBirthTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string activationExpiryTime {
            get {
                return this.activationExpiryTimeField;
            }
            set {
                this.activationExpiryTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class licenseFeatureNode {
        private string lockingCritField;
        
        private string lockInfoField;
        
        private string numLicensesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lockingCrit {
            get {
                return this.lockingCritField;
            }
            set {
                this.lockingCritField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lockInfo {
            get {
                return this.lockInfoField;
            }
            set {
                this.lockInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numLicenses {
            get {
                return this.numLicensesField;
            }
            set {
                this.numLicensesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class licenseFeatureServerLockingInfoNode {
        private string lockingCritField;
        
        private string lockInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lockingCrit {
            get {
                return this.lockingCritField;
            }
            set {
                this.lockingCritField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lockInfo {
            get {
                return this.lockInfoField;
            }
            set {
                this.lockInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class licenseFeatureServerLockingInfoNode1 {
        private string lockingCritField;
        
        private string lockInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lockingCrit {
            get {
                return this.lockingCritField;
            }
            set {
                this.lockingCritField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lockInfo {
            get {
                return this.lockInfoField;
            }
            set {
                this.lockInfoField = value;
            }
        }
    }
}

namespace Norvevo.LicenseInfoScope {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class sentinelScope {
        private sentinelScopeFeature featureField;
        
        private sentinelScopeLicense licenseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sentinelScopeFeature feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sentinelScopeLicense license {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class sentinelScopeFeature {
        private string nameField;
        
        private string versionField;
        
        private int indexField;
        
        private bool indexFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified {
            get {
                return this.indexFieldSpecified;
            }
            set {
                this.indexFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class sentinelScopeLicense {
        private string hashField;
        
        private int indexField;
        
        private bool indexFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified {
            get {
                return this.indexFieldSpecified;
            }
            set {
                this.indexFieldSpecified = value;
            }
        }
    }
}

namespace Norvevo.ClientInfoResponseV1_1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class sentinelInfoClient {
        
        private string userNameField;
        
        private long hostIdField;
        
        private string groupField;
        
        private int holdTimeField;
        
        private long keyIdField;
        
        private string hostNameField;
        
        private string xDisplayNameField;
        
        private string sharedIdNameField;
        
        private string vendorDefinedSharingIdField;
        
        private long numUnitsField;
        
        private int isHoldingField;
        
        private int isSharingField;
        
        private int sharedClientCountField;
        
        private int isCommutedField;
        
        private int totalTeamTokensResvField;
        
        private int reservedTeamTokensInUseField;
        
        private int unreservedTeamTokensInUseField;
        
        private int startTimeField;
        
        private int endTimeField;
        
        private string clientVendorUsageDataField;
        
        private string vendorUsageDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long hostId {
            get {
                return this.hostIdField;
            }
            set {
                this.hostIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int holdTime {
            get {
                return this.holdTimeField;
            }
            set {
                this.holdTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long keyId {
            get {
                return this.keyIdField;
            }
            set {
                this.keyIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xDisplayName {
            get {
                return this.xDisplayNameField;
            }
            set {
                this.xDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sharedIdName {
            get {
                return this.sharedIdNameField;
            }
            set {
                this.sharedIdNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorDefinedSharingId {
            get {
                return this.vendorDefinedSharingIdField;
            }
            set {
                this.vendorDefinedSharingIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long numUnits {
            get {
                return this.numUnitsField;
            }
            set {
                this.numUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isHolding {
            get {
                return this.isHoldingField;
            }
            set {
                this.isHoldingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isSharing {
            get {
                return this.isSharingField;
            }
            set {
                this.isSharingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sharedClientCount {
            get {
                return this.sharedClientCountField;
            }
            set {
                this.sharedClientCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isCommuted {
            get {
                return this.isCommutedField;
            }
            set {
                this.isCommutedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalTeamTokensResv {
            get {
                return this.totalTeamTokensResvField;
            }
            set {
                this.totalTeamTokensResvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int reservedTeamTokensInUse {
            get {
                return this.reservedTeamTokensInUseField;
            }
            set {
                this.reservedTeamTokensInUseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int unreservedTeamTokensInUse {
            get {
                return this.unreservedTeamTokensInUseField;
            }
            set {
                this.unreservedTeamTokensInUseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientVendorUsageData {
            get {
                return this.clientVendorUsageDataField;
            }
            set {
                this.clientVendorUsageDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorUsageData {
            get {
                return this.vendorUsageDataField;
            }
            set {
                this.vendorUsageDataField = value;
            }
        }
    }
}

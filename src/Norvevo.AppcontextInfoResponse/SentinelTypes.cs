namespace Norvevo.AppcontextInfoResponse {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class sentinelInfo {
        
        private sentinelInfoAppContext appContextField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sentinelInfoAppContext appContext {
            get {
                return this.appContextField;
            }
            set {
                this.appContextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class sentinelInfoAppContext {
        
        private string contactServerField;
        
        private long networkTimeOutField;
        
        private string controlRemoteSessionField;
        
        private string requestGraceField;
        
        private string enableLocalRenewalField;
        
        private string hostNameField;
        
        private string xDisplayNameField;
        
        private string vendorDefinedSharingIdField;
        
        private int traceLevelField;
        
        private int serverPortField;
        
        private long broadcastIntervalField;
        
        private string defaultErrorHandlerField;
        
        private string enableAutoRefreshField;
        
        private int minimumSigningKeyIndexField;
        
        private string enableExhaustiveBroadcastField;
        
        private string contactServerListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contactServer {
            get {
                return this.contactServerField;
            }
            set {
                this.contactServerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long networkTimeOut {
            get {
                return this.networkTimeOutField;
            }
            set {
                this.networkTimeOutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string controlRemoteSession {
            get {
                return this.controlRemoteSessionField;
            }
            set {
                this.controlRemoteSessionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string requestGrace {
            get {
                return this.requestGraceField;
            }
            set {
                this.requestGraceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string enableLocalRenewal {
            get {
                return this.enableLocalRenewalField;
            }
            set {
                this.enableLocalRenewalField = value;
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
        public string vendorDefinedSharingId {
            get {
                return this.vendorDefinedSharingIdField;
            }
            set {
                this.vendorDefinedSharingIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int traceLevel {
            get {
                return this.traceLevelField;
            }
            set {
                this.traceLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int serverPort {
            get {
                return this.serverPortField;
            }
            set {
                this.serverPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long broadcastInterval {
            get {
                return this.broadcastIntervalField;
            }
            set {
                this.broadcastIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string defaultErrorHandler {
            get {
                return this.defaultErrorHandlerField;
            }
            set {
                this.defaultErrorHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string enableAutoRefresh {
            get {
                return this.enableAutoRefreshField;
            }
            set {
                this.enableAutoRefreshField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int minimumSigningKeyIndex {
            get {
                return this.minimumSigningKeyIndexField;
            }
            set {
                this.minimumSigningKeyIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string enableExhaustiveBroadcast {
            get {
                return this.enableExhaustiveBroadcastField;
            }
            set {
                this.enableExhaustiveBroadcastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contactServerList {
            get {
                return this.contactServerListField;
            }
            set {
                this.contactServerListField = value;
            }
        }
    }
}

namespace Norvevo.FeatureInfoResponseV1_1 {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class sentinelInfo {
        
        private sentinelInfoFeature featureField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sentinelInfoFeature feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
    }
}

/*
 * Maps a sessionInfo XML document onto four properties, each read from the unqualified child
 * element of the same name. The root element must be sessionInfo in no namespace.
 */
namespace Norvevo.SessionInfoResponseV1_1 {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class sessionInfo {
        
        private string featureNameField;
        
        private string featureVersionField;
        
        /// <summary>
        /// A missing element leaves zero here. Text that is not an integer makes deserialization
        /// fail.
        /// </summary>
        private int unitsConsumedField;
        
        /// <summary>
        /// Parsed as a 64-bit integer. A missing element leaves zero.
        /// </summary>
        private long loginTimeField;
        
        /// <summary>
        /// Unqualified means the child elements are matched without any namespace.
        /// </summary>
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
        public int unitsConsumed {
            get {
                return this.unitsConsumedField;
            }
            set {
                this.unitsConsumedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long loginTime {
            get {
                return this.loginTimeField;
            }
            set {
                this.loginTimeField = value;
            }
        }
    }
}

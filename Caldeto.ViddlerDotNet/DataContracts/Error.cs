namespace Caldeto.ViddlerDotNet.DataContracts
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="error")]
    public class Error {
        
        private int code;
        
        private string description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="code")]
        public int Code {
            get {
                return this.code;
            }
            set {
                this.code = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="description")]
        public string Description {
            get {
                return this.description;
            }
            set {
                this.description = value;
            }
        }
    }
}

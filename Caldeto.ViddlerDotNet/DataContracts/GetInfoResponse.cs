namespace Caldeto.ViddlerDotNet.DataContracts
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="api")]
    public class GetInfoResponse {
        
        private string version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="version")]
        public string Version {
            get {
                return this.version;
            }
            set {
                this.version = value;
            }
        }
    }
}

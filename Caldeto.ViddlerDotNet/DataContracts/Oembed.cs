namespace Caldeto.ViddlerDotNet.DataContracts
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="oembed")]
    public class Oembed {
        
        private string title;
        
        private int widith;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="title")]
        public string Title {
            get {
                return this.title;
            }
            set {
                this.title = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="width")]
        public int Widith {
            get {
                return this.widith;
            }
            set {
                this.widith = value;
            }
        }
    }
}

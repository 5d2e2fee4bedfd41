namespace Caldeto.ViddlerDotNet.DataContracts
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="video_list")]
    public class VideoList {
        private VideoDetails[] videos;
        
        private int total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("video", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoDetails[] Videos {
            get {
                return this.videos;
            }
            set {
                this.videos = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("total")]
        public int Total {
            get {
                return this.total;
            }
            set {
                this.total = value;
            }
        }
    }
}

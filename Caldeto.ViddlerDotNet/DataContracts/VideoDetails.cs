namespace Caldeto.ViddlerDotNet.DataContracts
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="video")]
    public class VideoDetails {
        
        private string id;
        
        private string title;
        
        private string author;
        
        private string description;
        
        private string url;
        
        private string embedCode;
        
        private CommentList comments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="id")]
        public string ID {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute(ElementName="author")]
        public string Author {
            get {
                return this.author;
            }
            set {
                this.author = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="url")]
        public string Url {
            get {
                return this.url;
            }
            set {
                this.url = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="embed_code")]
        public string EmbedCode {
            get {
                return this.embedCode;
            }
            set {
                this.embedCode = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="comment_list")]
        public CommentList Comments {
            get {
                return this.comments;
            }
            set {
                this.comments = value;
            }
        }
    }
}

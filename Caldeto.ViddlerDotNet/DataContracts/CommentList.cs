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
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="comment_list")]
    public class CommentList {
        private Comment[] comments;
        private uint total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("comment")]
        public Comment[] Comments {
            get {
                return this.comments;
            }
            set {
                this.comments = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("total")]
        public uint Total {
            get {
                return this.total;
            }
            set {
                this.total = value;
            }
        }
    }
}

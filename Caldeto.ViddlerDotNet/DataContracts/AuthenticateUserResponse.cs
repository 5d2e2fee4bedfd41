namespace Caldeto.ViddlerDotNet.DataContracts
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="auth")]
    public class AuthenticateUserResponse {
        
        private string sessionID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="sessionid")]
        public string SessionID {
            get {
                return this.sessionID;
            }
            set {
                this.sessionID = value;
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;

namespace Caldeto.ViddlerNet.DataContracts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "auth", Namespace = "", IsNullable = false)]
    public class AuthenticateUserResponse
    {

        private string sessionIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sessionid")]
        public string SessionID
        {
            get
            {
                return this.sessionIDField;
            }
            set
            {
                this.sessionIDField = value;
            }
        }
    }
}

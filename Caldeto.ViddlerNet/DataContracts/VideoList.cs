using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Caldeto.ViddlerNet.DataContracts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "video_list", Namespace = "", IsNullable = false)]
    public class VideoList
    {
        private VideoDetails[] videosField;

        private int totalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("video", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoDetails[] Videos
        {
            get
            {
                return this.videosField;
            }
            set
            {
                this.videosField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("total")]
        public int Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
    }
}

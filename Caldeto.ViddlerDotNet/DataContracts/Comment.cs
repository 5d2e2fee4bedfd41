using System;
using System.CodeDom.Compiler;

namespace Caldeto.ViddlerDotNet.DataContracts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "comment", Namespace = "", IsNullable = false)]
    public class Comment
    {

        private uint idField;

        private string typeField;

        private string authorField;

        private byte ratingField;

        private uint parentField;

        private bool parentFieldSpecified;

        private string textField;

        private ulong addTimeField;

        private uint addTimepointField;

        private bool addTimepointFieldSpecified;

        private ulong timeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("type", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("author", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Author
        {
            get
            {
                return this.authorField;
            }
            set
            {
                this.authorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rating", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Rating
        {
            get
            {
                return this.ratingField;
            }
            set
            {
                this.ratingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("parent", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint Parent
        {
            get
            {
                return this.parentField;
            }
            set
            {
                this.parentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentSpecified
        {
            get
            {
                return this.parentFieldSpecified;
            }
            set
            {
                this.parentFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("text", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("add_time", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong AddTime
        {
            get
            {
                return this.addTimeField;
            }
            set
            {
                this.addTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("add_timepoint", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint AddTimepoint
        {
            get
            {
                return this.addTimepointField;
            }
            set
            {
                this.addTimepointField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddTimepointSpecified
        {
            get
            {
                return this.addTimepointFieldSpecified;
            }
            set
            {
                this.addTimepointFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("time", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }
    }
}

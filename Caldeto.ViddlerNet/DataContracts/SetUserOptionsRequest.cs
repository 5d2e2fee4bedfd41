using System;
using System.CodeDom.Compiler;

namespace Caldeto.ViddlerNet.DataContracts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "user", Namespace = "", IsNullable = false)]
    public partial class SetUserOptionsRequest
    {

        private System.Nullable<bool> showAccountField;

        private System.Nullable<bool> taggingEnabledField;

        private System.Nullable<bool> commentingEnabledField;

        private System.Nullable<bool> showRelatedVideosField;

        private System.Nullable<bool> embeddingEnabledField;

        private System.Nullable<bool> clickingThroughEnabledField;

        private System.Nullable<bool> emailThisEnabledField;

        private System.Nullable<bool> trackbacksEnabledField;

        private System.Nullable<bool> favouritesEnabledField;

        private System.Nullable<bool> customLogoEnabledField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("show_account", IsNullable = false)]
        public System.Nullable<bool> ShowAccount
        {
            get
            {
                return this.showAccountField;
            }
            set
            {
                this.showAccountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tagging_enabled", IsNullable = false)]
        public System.Nullable<bool> TaggingEnabled
        {
            get
            {
                return this.taggingEnabledField;
            }
            set
            {
                this.taggingEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("commenting_enabled", IsNullable = false)]
        public System.Nullable<bool> CommentingEnabled
        {
            get
            {
                return this.commentingEnabledField;
            }
            set
            {
                this.commentingEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("show_related_videos", IsNullable = false)]
        public System.Nullable<bool> ShowRelatedVideos
        {
            get
            {
                return this.showRelatedVideosField;
            }
            set
            {
                this.showRelatedVideosField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("embedding_enabled", IsNullable = false)]
        public System.Nullable<bool> EmbeddingEnabled
        {
            get
            {
                return this.embeddingEnabledField;
            }
            set
            {
                this.embeddingEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clicking_through_enabled", IsNullable = false)]
        public System.Nullable<bool> ClickingThroughEnabled
        {
            get
            {
                return this.clickingThroughEnabledField;
            }
            set
            {
                this.clickingThroughEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("email_this_enabled", IsNullable = false)]
        public System.Nullable<bool> EmailThisEnabled
        {
            get
            {
                return this.emailThisEnabledField;
            }
            set
            {
                this.emailThisEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("trackbacks_enabled", IsNullable = false)]
        public System.Nullable<bool> TrackbacksEnabled
        {
            get
            {
                return this.trackbacksEnabledField;
            }
            set
            {
                this.trackbacksEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("favourites_enabled", IsNullable = false)]
        public System.Nullable<bool> FavouritesEnabled
        {
            get
            {
                return this.favouritesEnabledField;
            }
            set
            {
                this.favouritesEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("custom_logo_enabled", IsNullable = false)]
        public System.Nullable<bool> CustomLogoEnabled
        {
            get
            {
                return this.customLogoEnabledField;
            }
            set
            {
                this.customLogoEnabledField = value;
            }
        }
    }
}

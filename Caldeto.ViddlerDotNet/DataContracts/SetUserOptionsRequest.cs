namespace Caldeto.ViddlerDotNet.DataContracts
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="options")]
    public class SetUserOptionsRequest {

        private System.Nullable<bool> showAccount;

        private System.Nullable<bool> taggingEnabled;

        private System.Nullable<bool> commentingEnabled;

        private System.Nullable<bool> showRelatedVideos;

        private System.Nullable<bool> embeddingEnabled;

        private System.Nullable<bool> clickingThroughEnabled;

        private System.Nullable<bool> emailThisEnabled;

        private System.Nullable<bool> trackbacksEnabled;

        private System.Nullable<bool> favouritesEnabled;

        private System.Nullable<bool> customLogoEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="show_account")]
        public System.Nullable<bool> ShowAccount {
            get {
                return this.showAccount;
            }
            set {
                this.showAccount = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="tagging_enabled")]
        public System.Nullable<bool> TaggingEnabled {
            get {
                return this.taggingEnabled;
            }
            set {
                this.taggingEnabled = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="commenting_enabled")]
        public System.Nullable<bool> CommentingEnabled {
            get {
                return this.commentingEnabled;
            }
            set {
                this.commentingEnabled = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="show_related_videos")]
        public System.Nullable<bool> ShowRelatedVideos {
            get {
                return this.showRelatedVideos;
            }
            set {
                this.showRelatedVideos = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="embedding_enabled")]
        public System.Nullable<bool> EmbeddingEnabled {
            get {
                return this.embeddingEnabled;
            }
            set {
                this.embeddingEnabled = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="clicking_through_enabled")]
        public System.Nullable<bool> ClickingThroughEnabled {
            get {
                return this.clickingThroughEnabled;
            }
            set {
                this.clickingThroughEnabled = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="email_this_enabled")]
        public System.Nullable<bool> EmailThisEnabled {
            get {
                return this.emailThisEnabled;
            }
            set {
                this.emailThisEnabled = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="trackbacks_enabled")]
        public System.Nullable<bool> TrackbacksEnabled {
            get {
                return this.trackbacksEnabled;
            }
            set {
                this.trackbacksEnabled = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="favourites_enabled")]
        public System.Nullable<bool> FavouritesEnabled {
            get {
                return this.favouritesEnabled;
            }
            set {
                this.favouritesEnabled = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="custom_logo_enabled")]
        public System.Nullable<bool> CustomLogoEnabled {
            get {
                return this.customLogoEnabled;
            }
            set {
                this.customLogoEnabled = value;
            }
        }
    }
}

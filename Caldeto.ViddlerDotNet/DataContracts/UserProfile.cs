using System;
using System.CodeDom.Compiler;

namespace Caldeto.ViddlerDotNet.DataContracts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "user", Namespace = "", IsNullable = false)]
    public class UserProfile
    {

        private string userNameField;

        private string firstNameField;

        private string lastNameField;

        private string aboutMeField;

        private string avatarUrlField;

        private int ageField;

        private int videoUploadCountField;

        private int videoWatchCountField;

        private string homepageUrlField;

        private string genderField;

        private string companyField;

        private string cityField;

        private string friendCountField;

        private string favouriteVideoCountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("username")]
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("first_name")]
        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("last_name")]
        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("about_me")]
        public string AboutMe
        {
            get
            {
                return this.aboutMeField;
            }
            set
            {
                this.aboutMeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("avatar")]
        public string AvatarUrl
        {
            get
            {
                return this.avatarUrlField;
            }
            set
            {
                this.avatarUrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("age")]
        public int Age
        {
            get
            {
                return this.ageField;
            }
            set
            {
                this.ageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("video_upload_count")]
        public int VideoUploadCount
        {
            get
            {
                return this.videoUploadCountField;
            }
            set
            {
                this.videoUploadCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("video_watch_count")]
        public int VideoWatchCount
        {
            get
            {
                return this.videoWatchCountField;
            }
            set
            {
                this.videoWatchCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("homepage")]
        public string HomepageUrl
        {
            get
            {
                return this.homepageUrlField;
            }
            set
            {
                this.homepageUrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gender")]
        public string Gender
        {
            get
            {
                return this.genderField;
            }
            set
            {
                this.genderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("company")]
        public string Company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                this.companyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("city")]
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("friend_count")]
        public string FriendCount
        {
            get
            {
                return this.friendCountField;
            }
            set
            {
                this.friendCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("favourite_video_count")]
        public string FavouriteVideoCount
        {
            get
            {
                return this.favouriteVideoCountField;
            }
            set
            {
                this.favouriteVideoCountField = value;
            }
        }
    }
}

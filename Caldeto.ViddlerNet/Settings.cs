using System.Configuration;

namespace Caldeto.ViddlerNet
{
    class Settings : ConfigurationSection
    {
        private const string SectionName = "viddlerNetSettings";

        /// <summary>
        /// Read once when the class is first used; if the config file has no "viddlerNetSettings"
        /// section, GetSection returns null and CurrentSettings stays null.
        /// </summary>
        private static Settings settings =
            (Settings)ConfigurationManager.GetSection(SectionName);
        
        private Settings()
        {   
            // settings should be created through the configuration manager
        }

        public static Settings CurrentSettings
        {
            get { return settings; }
        }
        
        /// <summary>
        /// Gets or sets the API key.
        /// </summary>
        /// <value>The API key.</value>
        [ConfigurationProperty("apiKey", DefaultValue = "0123456789abcdef0123456789abcdef0123",
            IsRequired = true)]
        [RegexStringValidator(@"^[a-z0-9]{36}$")]
        public string ApiKey
        {
            get { return (string)this["apiKey"]; }
            // The key must be exactly 36 lowercase letters or digits, or validation fails.
            set { this["apiKey"] = value; }
        }

        /// <summary>
        /// Gets or sets the base URL.
        /// </summary>
        /// <value>The base URL.</value>
        [ConfigurationProperty("baseUrl", DefaultValue = "http://www.viddler.com/rest/v1/?method={0}&api_key={1}",
            IsRequired = true)]
        [RegexStringValidator(@"^((ht|f)tp(s?)\:\/\/|~/|/)?([\w]+:\w+@)?([a-zA-Z]{1}([\w\-]+\.)+([\w]{2,5}))(:[\d]{1,5})?((/?\w+/)+|/?)(\w+\.[\w]{3,4})?((\?\w+=\w+)?(&\w+=\w+)*)?")]
        public string BaseUrl
        {
            // Used as a format string: {0} takes the method name and {1} the API key.
            get { return (string)this["baseUrl"]; }
            set { this["baseUrl"] = value; }
        }
    }
}

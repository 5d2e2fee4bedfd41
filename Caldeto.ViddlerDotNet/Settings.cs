/*
 * Exposes the viddlerNetSettings configuration section, read once when the type is first used,
 * alongside a static API key that starts empty and is kept apart from the section's ApiKey
 * attribute, so setting one never changes the other.
 */
using System;
using System.Configuration;

namespace Caldeto.ViddlerDotNet
{
	/// <summary>
	/// Strongly-typed access to the config file.
	/// </summary>
	public class Settings : ConfigurationSection
	{
		#region Singleton

		private const String SectionName = "viddlerNetSettings";
		private static Settings settings = (Settings)ConfigurationManager.GetSection(SectionName);
		private static String _apiKey = String.Empty;

		#endregion

		#region ctor

		public Settings()
		{
		}

		#endregion

		#region Static Properties

		public static String apiKey
		{
			get
			{
				return _apiKey;
			}
			set
			{
				_apiKey = value;
			}
		}

		public static Settings CurrentSettings
		{
			get { return settings; }
		}

		#endregion

		#region Settings

		[ConfigurationProperty("apiKey",
			DefaultValue = "0123456789abcdef0123456789abcdef0123",
			IsRequired = true)]
		public String ApiKey
		{
			get { return ((String)(base["apiKey"])); }
			set { base["apiKey"] = value; }
		}

		/// <summary>
		/// Format string for requests: {0} takes the method name and {1} the API key, filling the
		/// method and api_key query values.
		/// </summary>
		[ConfigurationProperty("baseUrl",
			DefaultValue = "http://www.viddler.com/rest/v1/?method={0}&api_key={1}",
			IsRequired = true)]
		public String BaseUrl
		{
			get { return ((String)(base["baseUrl"])); }
			set { base["baseUrl"] = value; }
		}

		#endregion
	}
}

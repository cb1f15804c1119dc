using System.Configuration;

namespace VDJ_PCOptimizer.Properties
{
	internal sealed class Settings : ApplicationSettingsBase
	{
		public static Settings Default { get; } = (Settings)Synchronized(new Settings());

		[UserScopedSetting]
		[DefaultSettingValue("0")]
		public int language
		{
			get { return (int)this["language"]; }
			set { this["language"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("Standard.xml")]
		public string XMLFile
		{
			get { return (string)this["XMLFile"]; }
			set { this["XMLFile"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("True")]
		public bool FirstStart
		{
			get { return (bool)this["FirstStart"]; }
			set { this["FirstStart"] = value; }
		}
	}
}

using System;
using System.Configuration;

namespace ET_Learning
{
	/// <summary>
	/// The user's options, kept in user.config.
	/// </summary>
	public sealed class RenlaNexSettings : ApplicationSettingsBase
	{
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool UseScreenKeyboard
		{
			get { return (bool)this["UseScreenKeyboard"]; }
			set { this["UseScreenKeyboard"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("20")]
		public int NumberOfQuestions
		{
			get { return (int)this["NumberOfQuestions"]; }
			set { this["NumberOfQuestions"] = value; }
		}

		/// <summary>
		/// Stages in a row with a correct answer after which a word counts as learned.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("3")]
		public int NumberOfCorrectAnswers
		{
			get { return (int)this["NumberOfCorrectAnswers"]; }
			set { this["NumberOfCorrectAnswers"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("16")]
		public int ThaiFontSize
		{
			get { return (int)this["ThaiFontSize"]; }
			set { this["ThaiFontSize"] = value; }
		}

		/// <summary>
		/// "german_thai" or "thai_german", as the tags of the direction radio buttons.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("german_thai")]
		public string TranslationDirection
		{
			get { return (string)this["TranslationDirection"]; }
			set { this["TranslationDirection"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("German")]
		public string MyLanguage
		{
			get { return (string)this["MyLanguage"]; }
			set { this["MyLanguage"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("Thai")]
		public string ReplaceThaiLanguage
		{
			get { return (string)this["ReplaceThaiLanguage"]; }
			set { this["ReplaceThaiLanguage"] = value; }
		}

		/// <summary>
		/// True once the settings of a former version have been taken over.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool Upgraded
		{
			get { return (bool)this["Upgraded"]; }
			set { this["Upgraded"] = value; }
		}

		/// <summary>
		/// Mono writes a setting that still holds its default value as empty; set again, each
		/// setting is written with its value.
		/// </summary>
		public override void Save()
		{
			foreach (SettingsProperty property in this.Properties)
			{
				this[property.Name] = this[property.Name];
			}
			base.Save();
		}

		/// <summary>
		/// Takes the name for the Thai language from the application setting "replaceThai",
		/// as FormRenlaNexSettings.replaceThai does.
		/// </summary>
		public void SetValues()
		{
			string replaceThai = ConfigurationManager.AppSettings[FormRenlaNexSettings.settingReplaceThai];
			this.ReplaceThaiLanguage = (replaceThai != null ? replaceThai : "Thai");
		}
	}
}

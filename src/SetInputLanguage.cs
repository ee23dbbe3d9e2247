using System;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ET_Learning
{
	/// <summary>
	/// Switches the input language between Thai and the user's own language, and shows the
	/// on-screen keyboard for Thai when the user wants it.
	/// </summary>
	public class SetInputLanguage
	{
		/// <summary>
		/// True while this class switches the input language, so that the switch is not taken as
		/// the user's own choice.
		/// </summary>
		public bool languageChange = false;

		private OnScreenKeyboard keyboard = new OnScreenKeyboard();

		private ResourceManager res = new ResourceManager("ET_Learning.Text", Assembly.GetExecutingAssembly());

		/// <summary>
		/// "notThai" selects the input language the user chose last (chosenInputLanguage) unless
		/// it is Thai, else the default input language.
		/// </summary>
		public void chooseInputLang(string language)
		{
			if (language.Equals("notThai"))
			{
				InputLanguage chosen = InputLanguage.DefaultInputLanguage;
				foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
				{
					if (lang.Culture.LCID == Properties.Settings.Default.chosenInputLanguage && !isThai(lang))
					{
						chosen = lang;
					}
				}
				setLanguage(chosen);
			}
		}

		/// <summary>
		/// Selects the Thai input language; when none is installed, offers once a session to open
		/// the system's input language settings.
		/// </summary>
		public void checkThaiKeyboard()
		{
			InputLanguage thai = null;
			foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
			{
				if (isThai(lang))
				{
					thai = lang;
				}
			}

			if (thai != null)
			{
				setLanguage(thai);
			}
			else if (!LearningMode.thaiInstallCancelled)
			{
				DialogResult result = MessageBox.Show(res.GetString("thai_not_installed"), Application.ProductName,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					try
					{
						Process.Start("control.exe", "input.dll");
					}
					catch
					{
						MessageBox.Show(res.GetString("can_not_open_cp"), Application.ProductName,
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					LearningMode.thaiInstallCancelled = true;
				}
			}

			if (LearningMode.sessionSettings.UseScreenKeyboard)
			{
				keyboard.show();
			}
		}

		private bool isThai(InputLanguage lang)
		{
			return lang.Culture.TwoLetterISOLanguageName.Equals("th");
		}

		private void setLanguage(InputLanguage lang)
		{
			if (lang != null && !lang.Equals(InputLanguage.CurrentInputLanguage))
			{
				languageChange = true;
				InputLanguage.CurrentInputLanguage = lang;
				languageChange = false;
			}
		}
	}
}

/*
 * Drives the settings dialog, the log queries and the session settings through private controls
 * and methods, then reads the stored options back through a fresh RenlaNexSettings to check what
 * persists. Each test starts from the empty data folder TestHome gives it. Tests that need words
 * call installShipped, then write stage answers with log and learned flags with setLearned, and
 * both load, change and save the shipped list or the log. A MessageBoxAnswer is created before the
 * action that opens a box, so its timer is already running while the modal box waits. Dispose
 * writes every setting back to its default, so a saved option does not reach the next test.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ET_Learning;
using Xunit;

namespace RenlaNex.Tests
{
	/// <summary>
	/// Settings: FormRenlaNexSettings, RenlaNexSettings and the log rules
	/// the threshold change rests on.
	/// </summary>
	public class SettingsTests : TestHome
	{
		[Fact]
		public void SaveStoresEveryOptionForTheNextStart()
		{
			FormRenlaNexSettings form = openSettings();
			field<RadioButton>(form, "rbUseScreenKeyboard").Checked = true;
			field<NumericTextBox>(form, "tbNumberOfQuestions_Number").Text = "35";
			field<ComboBox>(form, "cbThaiFontSize").SelectedItem = 20;
			field<RadioButton>(form, "rbThaiGerman").Checked = true;
			field<TextBox>(form, "tbMyLanguage").Text = "English";
			// Typing 35 into the text box must move the track bar to 35 as well, so the two
			// controls are in step before saving.
			Assert.Equal(35, field<TrackBar>(form, "trbNumberOfQuestions").Value);

			field<Button>(form, "btnSave").PerformClick();

			// Save closes and disposes the dialog; a new RenlaNexSettings then reads what was
			// written to storage, not the form's copy.
			Assert.True(form.IsDisposed);
			RenlaNexSettings saved = new RenlaNexSettings();
			Assert.True(saved.UseScreenKeyboard);
			Assert.Equal(35, saved.NumberOfQuestions);
			Assert.Equal(20, saved.ThaiFontSize);
			// The checked radio button is stored as the string "thai_german", not as a flag.
			Assert.Equal("thai_german", saved.TranslationDirection);
			Assert.Equal("English", saved.MyLanguage);
		}

		[Fact]
		public void ClosingWithUnsavedChangesAsksAndNoKeepsTheDialogOpen()
		{
			// Appending one letter to the stored language makes an unsaved change whatever the
			// default is.
			string language = new RenlaNexSettings().MyLanguage;
			FormRenlaNexSettings form = openSettings();
			field<TextBox>(form, "tbMyLanguage").Text = language + "x";

			MessageBoxAnswer stay = answer("No");
			form.Close();
			Assert.True(stay.Shown);
			Assert.False(form.IsDisposed);

			// Yes lets the dialog close without saving, so the stored language is still the one
			// read at the start.
			answer("Yes");
			form.Close();
			Assert.True(form.IsDisposed);
			Assert.Equal(language, new RenlaNexSettings().MyLanguage);
		}

		[Fact]
		public void RaisingTheThresholdUnlearnsTheWordsBelowItAfterAsking()
		{
			installShipped();
			saveThreshold(2);
			log(1, RenlaNexLogMDB.resultCorrect, "Haus", "Wasser");
			log(2, RenlaNexLogMDB.resultCorrect, "Haus", "Wasser");
			log(3, RenlaNexLogMDB.resultCorrect, "Haus");
			// With threshold 2, Haus and Wasser both reach it after stages 1 and 2; only Haus also
			// has stage 3, giving 3.
			setLearned("Haus", "Wasser");

			FormRenlaNexSettings form = openSettings();
			field<NumericTextBox>(form, "tbCorrectAnswersNumber").Text = "3";
			// Raising the threshold to 3 asks before saving; Yes unlearns Wasser (2 stages), keeps
			// Haus (3) and stores 3.
			MessageBoxAnswer question = answer("Yes");
			field<Button>(form, "btnSave").PerformClick();

			Assert.True(question.Shown);
			Assert.Equal(new[] { "Haus" }, learned());
			Assert.Equal(3, new RenlaNexSettings().NumberOfCorrectAnswers);
		}

		[Fact]
		public void ThresholdChangeAnsweredNoKeepsWordsAndThreshold()
		{
			installShipped();
			saveThreshold(3);
			log(1, RenlaNexLogMDB.resultCorrect, "Haus");
			log(2, RenlaNexLogMDB.resultCorrect, "Haus");

			FormRenlaNexSettings form = openSettings();
			// Haus has 2 correct stages, below the stored 3; lowering to 2 would make it learned,
			// but No rejects the whole change: nothing is learned and 3 stays stored, though the
			// dialog still closes.
			field<NumericTextBox>(form, "tbCorrectAnswersNumber").Text = "2";
			MessageBoxAnswer question = answer("No");
			field<Button>(form, "btnSave").PerformClick();

			Assert.True(question.Shown);
			Assert.True(form.IsDisposed);
			Assert.Empty(learned());
			Assert.Equal(3, new RenlaNexSettings().NumberOfCorrectAnswers);
		}

		[Fact]
		public void ThresholdChangeBeforeTheFirstSessionIsSavedWithoutALog()
		{
			Directory.CreateDirectory(DataFolder);
			// Only the file named by LearningMode._dataSourceFileName is copied and no log file,
			// so no session has ever written a log.
			File.Copy(Path.Combine(Application.StartupPath, LearningMode._dataSourceFileName), Path.Combine(DataFolder, LearningMode._dataSourceFileName));
			saveThreshold(2);

			FormRenlaNexSettings form = openSettings();
			MessageBoxAnswer error = answer("OK");
			// updateLearnedStates is called directly with the old threshold 2 and the new 4; with
			// no log it must show no error box and still put 4 into the form's current settings.
			// The OK answer only closes a box if one appears.
			call(form, "updateLearnedStates", 2, 4);

			Assert.False(error.Shown);
			Assert.Equal(4, field<RenlaNexSettings>(form, "currentSettings").NumberOfCorrectAnswers);
		}

		/// <summary>
		/// Counts are distinct stages with a correct answer after the latest wrong one: Haus 3,
		/// Wasser 2, essen 2, gut 3, Reis 1 (wrong in stage 2), the rest 0.
		/// </summary>
		[Fact]
		public void ThresholdRulesPickWordsByConsecutiveCorrectStages()
		{
			installShipped();
			log(1, RenlaNexLogMDB.resultCorrect, "Haus", "Wasser", "essen", "gut", "Reis");
			log(2, RenlaNexLogMDB.resultCorrect, "Haus", "Wasser", "essen", "gut");
			log(2, RenlaNexLogMDB.resultWrong, "Reis");
			log(3, RenlaNexLogMDB.resultCorrect, "Haus", "Haus", "gut", "Reis");
			// Reis is marked learned with a count of 1 and gut stays unlearned with 3, so each
			// query below has a word that only its bounds decide.
			setLearned("Haus", "Wasser", "Reis");
			RenlaNexLogMDB mdb = new RenlaNexLogMDB();

			// Learned words below the raised threshold; the threshold itself is enough.
			Assert.Equal(new[] { "Reis", "Wasser" }, words(mdb.getLearnedWordsWithLessConsecutiveCorrectAnswers(3)));
			// Unlearned words from the lowered threshold up to, not including, the old one.
			Assert.Equal(new[] { "essen" }, words(mdb.getUnlearnedWordsWithMoreConsecutiveCorrectAnswers(2, 3)));
			// Lowering from 4 to 1 takes unlearned words counting 1 to 3: essen with 2 and gut
			// with 3; Reis has a count of 1 but is left out because it is learned.
			Assert.Equal(new[] { "essen", "gut" }, words(mdb.getUnlearnedWordsWithMoreConsecutiveCorrectAnswers(1, 4)));
		}

		[Fact]
		public void ResetEmptiesTheLogAndUnlearnsEveryWord()
		{
			installShipped();
			log(1, RenlaNexLogMDB.resultCorrect, "Haus");
			setLearned("Haus", "Wasser");
			FormRenlaNexSettings form = openSettings();
			bool listChanged = false;
			// Subscribed before the click, since the event is raised during the reset.
			form.WordListChanged += delegate { listChanged = true; };

			MessageBoxAnswer question = answer("Yes");
			field<Button>(form, "btnResrenlaNex").PerformClick();

			Assert.True(question.Shown);
			Assert.True(listChanged);
			Assert.Empty(learned());
			// Byte equality with the shipped file means the data folder's log is back to exactly
			// the empty log of a first start.
			Assert.Equal(File.ReadAllBytes(Path.Combine(Application.StartupPath, RenlaNexLogMDB._dataSourceFileName)),
				File.ReadAllBytes(Path.Combine(DataFolder, RenlaNexLogMDB._dataSourceFileName)));
		}

		[Fact]
		public void TemporaryFontSizeIsSavedForLaterOnYes()
		{
			installShipped();
			FormLearningModeWrite form = new FormLearningModeWrite();
			form.Show();
			ToolStripComboBox sizes = field<ToolStripComboBox>(form, "cbThaiFontSize");
			// Takes the first size unless it is already selected, then the second, so the
			// assignment below is a real change.
			int size = (int)sizes.Items[sizes.SelectedIndex == 0 ? 1 : 0];

			MessageBoxAnswer question = answer("Yes");
			// The question box opens inside this assignment, which is why the answer was set up
			// first.
			sizes.SelectedItem = size;

			Assert.True(question.Shown);
			Assert.Equal(size, LearningMode.sessionSettings.ThaiFontSize);
			// Yes stores the size both in the session settings and in the stored settings read by
			// a new instance.
			Assert.Equal(size, new RenlaNexSettings().ThaiFontSize);
		}

		[Fact]
		public void CheckSettingsCopiesTheFormerVersionsFolderIntoTheLatest()
		{
			string company = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), LearningMode.settingsFolderName);
			string former = Path.Combine(company, "RenlaNex.exe_Url_former");
			string latest = Path.Combine(company, "RenlaNex.exe_Url_latest");
			// Beside each other under the settings folder: one holding a version folder with a
			// user.config, one empty; checkSettings is expected to copy the first's content into
			// the second.
			Directory.CreateDirectory(Path.Combine(former, "1.0.0.0"));
			File.WriteAllText(Path.Combine(former, "1.0.0.0", "user.config"), "former settings");
			Directory.CreateDirectory(latest);
			// Upgraded false is the state in which checkSettings copies and then sets it true.
			LearningMode.sessionSettings.Upgraded = false;
			try
			{
				new LearningMode().checkSettings();

				Assert.Equal("former settings", File.ReadAllText(Path.Combine(latest, "1.0.0.0", "user.config")));
				Assert.True(new RenlaNexSettings().Upgraded);
			}
			finally
			{
				// The whole settings folder is deleted even when an assert fails, so these folders
				// reach no other test.
				Directory.Delete(company, true);
			}
		}

		/// <summary>
		/// The options saved here would reach the tests that follow: back to the defaults.
		/// </summary>
		public override void Dispose()
		{
			// Base disposes the open forms first; then each property gets its default string
			// converted to its type, so an int property gets an int.
			base.Dispose();
			RenlaNexSettings settings = new RenlaNexSettings();
			foreach (SettingsProperty property in settings.Properties)
			{
				settings[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
			}
			settings.Save();
		}

		private static FormRenlaNexSettings openSettings()
		{
			// Showing the form, not only constructing it, raises Load before any test touches the
			// controls.
			FormRenlaNexSettings form = new FormRenlaNexSettings();
			form.Show();
			return form;
		}

		private static void saveThreshold(int correctAnswers)
		{
			RenlaNexSettings settings = new RenlaNexSettings();
			// Stored before the dialog opens, so the form starts from this threshold.
			settings.NumberOfCorrectAnswers = correctAnswers;
			settings.Save();
		}

		/// <summary>
		/// Writes one answer per German word of the shipped list into the given stage.
		/// </summary>
		private static void log(int stage, int result, params string[] german)
		{
			WordList list = new WordList();
			list.loadWordList();
			RenlaNexLogMDB mdb = new RenlaNexLogMDB();
			// Set before writing, so every answer of this call lands in one stage.
			mdb.StageID = stage;
			foreach (string word in german)
			{
				// [0] takes the first matching row; a word missing from the shipped list throws.
				DataRow row = list.dataSetVocabulary.tableVocabulary.Select("german = '" + word + "'")[0];
				mdb.writeLog(1, word, (string)row["thai"], RenlaNexLogMDB.directionDeTh, result);
			}
		}

		private static void setLearned(params string[] german)
		{
			WordList list = new WordList();
			list.loadWordList();
			foreach (DataRow row in list.dataSetVocabulary.tableVocabulary.Rows)
			{
				// Every row is set, so words not named become unlearned: the call replaces the
				// learned set, it does not add to it.
				row["learned"] = german.Contains((string)row["german"]);
			}
			list.saveWordList();
		}

		private static string[] learned()
		{
			WordList list = new WordList();
			list.loadWordList();
			// Sorted, so tests compare arrays without relying on the order rows are stored in.
			return list.dataSetVocabulary.tableVocabulary.Select("learned = 'true'").Select(row => (string)row["german"]).OrderBy(word => word).ToArray();
		}

		private static string[] words(ArrayList found)
		{
			// Sorted like learned; each item must be a RenlaNexWord or Cast throws.
			return found.Cast<RenlaNexLogMDB.RenlaNexWord>().Select(word => word.german).OrderBy(word => word).ToArray();
		}
	}
}

/*
 * Checks the start window and WordList.installWortList against the data folder TestHome empties
 * before each test. The start window must show a single mode button and install the shipped list
 * of 12 words; a list found in a former product folder under the home folder is carried over with
 * its log; a missing or empty list makes installWortList return false. readWords counts rows by
 * reading the installed XML into a new dataSetVocabulary.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ET_Learning;
using Xunit;

namespace RenlaNex.Tests
{
	public class StartTests : TestHome
	{
		[Fact]
		public void FormStartShowsItsModeButtonAndInstallsTheWordList()
		{
			FormStart form = new FormStart();
			form.Show();

			// Single throws on zero or several buttons, so exactly one mode must be offered.
			Button button = field<TableLayoutPanel>(form, "tlpLearningModes").Controls.OfType<Button>().Single();
			Assert.Equal("write_the_word", button.Tag);
			Assert.False(string.IsNullOrEmpty(field<Label>(form, "lblWelcomeText").Text));
			Assert.Equal(12, readWords(Path.Combine(DataFolder, "RenlaNex_Vocabulary.xml")));
		}

		[Fact]
		public void InstallWortListCarriesAFormerListOverWithItsLog()
		{
			string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// The former product folder sits in the home folder, which TestHome requires to be a
			// temporary one.
			string former = Path.Combine(home, WordList.formerProductNames[1]);
			Directory.CreateDirectory(former);
			File.Copy(Path.Combine(Application.StartupPath, "RenlaNex_Vocabulary.xml"), Path.Combine(former, "RenlaNex_Vocabulary.xml"), true);
			File.WriteAllText(Path.Combine(former, "RenlaNexLog.mdb"), "former log");
			try
			{
				Assert.True(WordList.installWortList(Path.GetFileName(DataFolder)));
				Assert.Equal(12, readWords(Path.Combine(DataFolder, "RenlaNex_Vocabulary.xml")));
				// The log text proves the log came from the former folder, not from the shipped
				// empty log.
				Assert.Equal("former log", File.ReadAllText(Path.Combine(DataFolder, "RenlaNexLog.mdb")));
			}
			finally
			{
				Directory.Delete(former, true);
			}
		}

		[Fact]
		public void InstallWortListCountsAMissingOrEmptyListAsMissing()
		{
			string product = Path.GetFileName(DataFolder);
			// TestHome deleted the data folder, so no list exists here; next, an empty
			// dataSetVocabulary makes a valid file with no rows, which also counts as missing.
			Assert.False(WordList.installWortList(product));

			new dataSetVocabulary().WriteXml(Path.Combine(DataFolder, "RenlaNex_Vocabulary.xml"));
			Assert.False(WordList.installWortList(product));
		}

		private static int readWords(string path)
		{
			dataSetVocabulary words = new dataSetVocabulary();
			words.ReadXml(path);
			return words.tableVocabulary.Rows.Count;
		}
	}
}

/*
 * Runs learning sessions through FormLearningModeWrite by clicking its buttons and filling its
 * answer box, then checks the summary labels and the answer log. Each test first installs the
 * shipped data. Some tests write log rows themselves with logRow and check RenlaNexLogMDB's counts
 * and word lists against them. The log file is read and written directly with SQLite commands,
 * both to seed it and to inspect what the program stored.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ET_Learning;
using Mono.Data.Sqlite;
using Xunit;

namespace RenlaNex.Tests
{
	/// <summary>
	/// Learning sessions through FormLearningModeWrite, and the statistics of the answer log.
	/// </summary>
	public class LearningTests : TestHome
	{
		/// <summary>
		/// The file carries the .mdb name but is opened here with SqliteConnection.
		/// </summary>
		private string logPath
		{
			get { return Path.Combine(DataFolder, "RenlaNexLog.mdb"); }
		}

		private FormLearningModeWrite startSession(int questions, int correctAnswersNeeded)
		{
			LearningMode.sessionSettings.NumberOfQuestions = questions;
			LearningMode.sessionSettings.NumberOfCorrectAnswers = correctAnswersNeeded;
			// The session settings are static and shared with the form. They are saved before the
			// form is built, and DoEvents lets the form finish showing before the test acts on it.
			LearningMode.sessionSettings.Save();
			FormLearningModeWrite form = new FormLearningModeWrite();
			form.Show();
			Application.DoEvents();
			return form;
		}

		private static LearningModeWrite mode(FormLearningModeWrite form)
		{
			// The private property is reached through its getter method's name.
			return (LearningModeWrite)call(form, "get_MyLearningModeWrite");
		}

		private static void answerWith(FormLearningModeWrite form, string text)
		{
			field<TextBox>(form, "tbAnswer").Text = text;
			field<Button>(form, "btnCheck").PerformClick();
		}

		private static string text(FormLearningModeWrite form, string label)
		{
			return field<Control>(form, label).Text;
		}

		private static string resource(string name)
		{
			return new System.Resources.ResourceManager("ET_Learning.Text", typeof(LearningMode).Assembly).GetString(name);
		}

		private object scalar(string sql)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + logPath))
			using (SqliteCommand command = new SqliteCommand(sql, connection))
			{
				connection.Open();
				return command.ExecuteScalar();
			}
		}

		/// <summary>
		/// Log times start at a fixed base and move on by the given seconds, which keeps the order
		/// of the rows. correct maps to ResultID 0, wrong to 1 and any other text to 2. Direction
		/// is always 0, and the Thai word defaults to "th-" plus the German word.
		/// </summary>
		private void logRow(int stage, string german, string result, int second, string thai = null)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + logPath))
			using (SqliteCommand command = new SqliteCommand("INSERT INTO tblLog (LearningModeID, StageID, LogDateTime, WordGerman, WordThai, Direction, ResultID) VALUES (1, @stage, @time, @german, @thai, 0, @result)", connection))
			{
				connection.Open();
				command.Parameters.AddWithValue("@stage", stage);
				command.Parameters.AddWithValue("@time", new DateTime(2026, 1, 1, 10, 0, 0).AddSeconds(second));
				command.Parameters.AddWithValue("@german", german);
				command.Parameters.AddWithValue("@thai", thai ?? "th-" + german);
				command.Parameters.AddWithValue("@result", result == "correct" ? 0 : result == "wrong" ? 1 : 2);
				command.ExecuteNonQuery();
			}
		}

		private int learnedInWordList()
		{
			WordList words = new WordList();
			words.loadWordList();
			// The string 'true' in the filter is compared with the bool column learned.
			return words.dataSetVocabulary.tableVocabulary.Select("learned = 'true'").Length;
		}

		[Fact]
		public void AStageIsAskedCheckedLoggedAndSummed()
		{
			installShipped();
			FormLearningModeWrite form = startSession(10, 3);
			LearningModeWrite learning = mode(form);
			Assert.Equal(10, learning.SessionMax);

			for (int question = 0; question < 10; question++)
			{
				Assert.StartsWith(learning.Question, text(form, "lblQuestion"));
				if (question == 0)
				{
					// The first question is answered wrong, then correctly in upper case, which
					// shows that case is ignored. The second question is passed over with Next.
					answerWith(form, "falsch");
					Assert.Equal(learning.Answer, text(form, "lblSolution"));
					Thread.Sleep(1100);
				}
				if (question != 1)
				{
					answerWith(form, learning.Answer.ToUpper());
				}
				field<Button>(form, "btnNext").PerformClick();
			}

			Assert.Equal(resource("lblSummaryTitle_stageFinished"), text(form, "lblSummaryTitle"));
			string[] counts = { "lblTotalCount", "lblCorrectCount", "lblWrongCount", "lblSkippedCount",
				"lblCorrectAtFirstGoCount", "lblCorrectAtSecondGoCount", "lblMoreThenTwoCount", "lblNotCorrectCount" };
			// Entries: 2 for the first question, 1 skipped and 8 correct, which makes 11. Correct
			// is 9: 8 at the first go and 1 at the second. The skipped question counts as not
			// correct.
			Assert.Equal(new[] { "11", "9", "1", "1", "8", "1", "0", "1" }, counts.Select(label => text(form, label)).ToArray());
			Assert.Equal(10L, scalar("SELECT COUNT(*) FROM tblLog WHERE ResultID = 0 OR ResultID = 1"));
			// No skipped rows remain in the log once the stage has ended.
			Assert.Equal(0L, scalar("SELECT COUNT(*) FROM tblLog WHERE ResultID = 2"));
		}

		[Fact]
		public void ThaiGermanIsLoggedGermanFirstAndBackAndAgainReturnToAQuestion()
		{
			installShipped();
			FormLearningModeWrite form = startSession(10, 3);
			field<RadioButton>(form, "rbThaiGerman").Checked = true;
			field<Button>(form, "btnGo").PerformClick();
			LearningModeWrite learning = mode(form);
			string first = text(form, "lblQuestion");
			string thai = learning.Question;

			answerWith(form, learning.Answer);
			Assert.Equal(resource("answer_correct"), text(form, "lblFeedback"));
			field<Button>(form, "btnNext").PerformClick();
			Assert.NotEqual(first, text(form, "lblQuestion"));
			field<Button>(form, "btnBack").PerformClick();
			Assert.Equal(first, text(form, "lblQuestion"));
			field<Button>(form, "btnAgain").PerformClick();
			Assert.Equal(first, text(form, "lblQuestion"));
			Assert.Equal("", text(form, "lblFeedback"));

			// The Thai to German answer is stored with Direction 1 and the question in WordThai.
			Assert.Equal(1L, scalar("SELECT COUNT(*) FROM tblLog WHERE Direction = 1 AND WordThai = '" + thai + "' AND ResultID = 0"));
		}

		[Fact]
		public void QuitDuringAStageEndsItAsAbortedAndDropsItsSkippedAnswers()
		{
			installShipped();
			FormLearningModeWrite form = startSession(10, 3);
			answerWith(form, mode(form).Answer);
			field<Button>(form, "btnNext").PerformClick();
			// The first Next follows a correct answer. The second passes over an unanswered
			// question, which makes the one skipped entry.
			field<Button>(form, "btnNext").PerformClick();
			field<Button>(form, "btnQuit").PerformClick();

			Assert.True(form.Visible);
			Assert.Equal(resource("lblSummaryTitle_stageAborted"), text(form, "lblSummaryTitle"));
			Assert.Equal("1", text(form, "lblCorrectAtFirstGoCount"));
			Assert.Equal("1", text(form, "lblSkippedCount"));
			Assert.Equal(0L, scalar("SELECT COUNT(*) FROM tblLog WHERE ResultID = 2"));
		}

		[Fact]
		public void TheFirstQuestionOfAStageAfterOneEndedRightCountsAsSkipped()
		{
			installShipped();
			FormLearningModeWrite form = startSession(10, 3);
			for (int question = 0; question < 10; question++)
			{
				answerWith(form, mode(form).Answer);
				field<Button>(form, "btnNext").PerformClick();
			}
			field<Button>(form, "btnGo").PerformClick();
			field<Button>(form, "btnNext").PerformClick();
			answerWith(form, "falsch");
			field<Button>(form, "btnNext").PerformClick();
			field<Button>(form, "btnQuit").PerformClick();

			// The second stage has three entries, two of them skipped, although only one question
			// was passed over.
			Assert.Equal("3", text(form, "lblTotalCount"));
			Assert.Equal("2", text(form, "lblSkippedCount"));
		}

		[Fact]
		public void LearnedWordsAreMarkedNoLongerAskedAndAskedAgainOnceUnchecked()
		{
			installShipped();
			// Needing only one correct stage, each of the 10 words answered correctly becomes
			// learned.
			FormLearningModeWrite form = startSession(10, 1);
			LearningModeWrite learning = mode(form);
			for (int question = 0; question < 10; question++)
			{
				answerWith(form, learning.Answer);
				field<Button>(form, "btnNext").PerformClick();
			}

			Assert.Equal(10, learnedInWordList());
			Assert.True(field<LinkLabel>(form, "linkLearnedWords").Visible);
			learning.reset();
			// Judging by the counts, 12 words are shipped: 2 are left to ask while 10 are learned,
			// and all 12 once the flags are cleared.
			Assert.Equal(2, learning.RandomLearningTable.Rows.Count);

			FormLearnedWords learned = field<FormLearnedWords>(form, "learnedWords");
			learned.Show();
			Assert.Equal(10, field<DataGridView>(learned, "dataGridLearnedWords").Rows.Count);
			field<CheckBox>(learned, "cbCheckAll").Checked = false;
			field<Button>(learned, "btnSave").PerformClick();

			Assert.Equal(0, learnedInWordList());
			learning.reset();
			Assert.Equal(12, learning.RandomLearningTable.Rows.Count);
		}

		[Fact]
		public void AnEmptyWordListLeadsToThePromptWhoseYesOpensTheEditor()
		{
			installShipped();
			new dataSetVocabulary().WriteXml(Path.Combine(DataFolder, "RenlaNex_Vocabulary.xml"));
			// Yes is set up before the session starts, because the prompt may come while the form
			// is shown or only after Go, as the check below allows.
			MessageBoxAnswer prompt = answer("Yes");
			bool editorShown = false;
			System.Windows.Forms.Timer editor = new System.Windows.Forms.Timer { Interval = 50 };
			// The editor gets one pair and is saved, so the session that follows has exactly the
			// question Baum.
			editor.Tick += delegate
			{
				FormCustomizeWordList list = Application.OpenForms.OfType<FormCustomizeWordList>().FirstOrDefault();
				if (list != null && list.Visible)
				{
					editor.Stop();
					editorShown = true;
					WordList words = (WordList)call(list, "get_MyWordList");
					words.dataSetVocabulary.tableVocabulary.AddtableVocabularyRow("Baum", "ต้นไม้", false, null, null);
					call(list, "btnSave_Click", null, EventArgs.Empty);
				}
			};
			editor.Start();

			FormLearningModeWrite form = startSession(10, 3);
			if (!prompt.Shown)
			{
				field<Button>(form, "btnGo").PerformClick();
			}

			Assert.True(prompt.Shown);
			Assert.True(editorShown);
			Assert.Equal("Baum", mode(form).Question);
		}

		[Fact]
		public void CorrectAfterNTriesAndNotSolvedCountTheFirstAnswersOfEachWord()
		{
			installShipped();
			int second = 0;
			foreach (string answers in new[] { "A correct", "B wrong correct", "C wrong wrong correct",
				"D wrong correct wrong correct", "E skipped", "F wrong skipped", "G wrong correct" })
			{
				string[] word = answers.Split(' ');
				foreach (string result in word.Skip(1))
				{
					logRow(5, word[0], result, second += 2);
				}
			}
			RenlaNexLogMDB log = new RenlaNexLogMDB();
			log.StageID = 5;

			// Trace over stage 5: 0 exact gives A. 1 exact gives B, D and G, since D counts only
			// up to its first correct answer. 2 exact and 2 min each give C. 1 min gives B, C, D
			// and G, which is 4. E and F are never solved, which is 2.
			Assert.Equal(1, log.correctAfterNTries(0, "exact"));
			Assert.Equal(3, log.correctAfterNTries(1, "exact"));
			Assert.Equal(1, log.correctAfterNTries(2, "exact"));
			Assert.Equal(1, log.correctAfterNTries(2, "min"));
			Assert.Equal(4, log.correctAfterNTries(1, "min"));
			Assert.Equal(2, log.notSolved());

			log.reset();
			// After reset the next answer starts a new stage, so the latest stage has no questions
			// yet.
			Assert.Equal(0, log.totalNumberOfQuestions());
		}

		[Fact]
		public void ConsecutiveCorrectStagesCountFromTheLatestWrongAnswerAndMarkWordsLearned()
		{
			installShipped();
			int second = 0;
			foreach (string stages in new[] { "1 correct", "2 correct", "3 wrong", "4 correct", "4 correct", "5 correct" })
			{
				string[] entry = stages.Split(' ');
				logRow(int.Parse(entry[0]), "Haus", entry[1], second += 2);
			}
			logRow(5, "Wasser", "skipped", second += 2);
			logRow(2, "Wasser", "skipped", second += 2);
			RenlaNexLogMDB log = new RenlaNexLogMDB();
			log.StageID = 5;

			// Haus was wrong in stage 3 and correct in stages 4 and 5. The two rows of stage 4
			// count as one stage, so it has 2 correct stages in a row and is not found for 3.
			RenlaNexLogMDB.RenlaNexWord word = log.getWordsWithConsecutiveCorrectAnswers(2).Cast<RenlaNexLogMDB.RenlaNexWord>().Single();
			Assert.Equal("Haus", word.german);
			Assert.Equal(2, word.consecutiveCorrectAnswers);
			Assert.Empty(log.getWordsWithConsecutiveCorrectAnswers(3));

			log.deleteSkipped();
			// Both skipped Wasser rows are gone, the one in stage 2 as well, and Haus's 6 rows
			// remain.
			Assert.Equal(0L, scalar("SELECT COUNT(*) FROM tblLog WHERE WordGerman = 'Wasser'"));
			Assert.Equal(6L, scalar("SELECT COUNT(*) FROM tblLog"));
		}

		[Fact]
		public void MarkLearnedWordsSetsTheFlagOfExactlyTheLearnedPairs()
		{
			installShipped();
			logRow(1, "Haus", "correct", 1, "บ้าน");
			logRow(1, "Wasser", "wrong", 2, "น้ำ");
			// Reis is answered correctly but with a different Thai word, and Wasser wrong, so only
			// the Haus pair is expected to be flagged as learned.
			logRow(1, "Reis", "correct", 6, "ไม่ใช่");
			LearningMode.sessionSettings.NumberOfCorrectAnswers = 1;
			RenlaNexLogMDB log = new RenlaNexLogMDB();
			log.StageID = 1;

			new RenlaNexStatistic(log).markLearnedWords();

			WordList words = new WordList();
			words.loadWordList();
			Assert.Equal("Haus", words.dataSetVocabulary.tableVocabulary.Select("learned = 'true'").Single()["german"]);
		}
	}
}

using System;
using System.Collections;

namespace ET_Learning
{
	/// <summary>
	/// The answer log of the learning sessions, with the evaluations of its latest stage.
	/// </summary>
	public interface IRenlaNexLog
	{
		/// <summary>
		/// The next answer starts a new stage.
		/// </summary>
		void reset();

		void writeLog(int learningModeId, string wordGerman, string wordThai, int direction, int resultID);

		/// <summary>
		/// Number of answers of the latest stage with the result "correct", "wrong" or "skipped".
		/// </summary>
		int evaluateLatestStage(string evaluateResult);

		int totalNumberOfQuestions();

		/// <summary>
		/// Correct answers after exactly ("exact") or at least ("min") the given number of wrong ones.
		/// </summary>
		int correctAfterNTries(int wrongAnswers, string mode);

		int notSolved();

		void deleteSkipped();

		/// <summary>
		/// Makes sure that the log file exists in the data folder.
		/// </summary>
		void checkLogFile();

		/// <summary>
		/// Replaces the log with the empty one shipped with the program.
		/// </summary>
		void resetLog();

		ArrayList getWordsWithConsecutiveCorrectAnswers(int x);

		ArrayList getLearnedWordsWithLessConsecutiveCorrectAnswers(int max);

		ArrayList getUnlearnedWordsWithMoreConsecutiveCorrectAnswers(int min, int max);
	}
}

/*
 * Presents the statistics of the current learning session by caching answers from an IRenlaNexLog.
 * Each counter starts at -1 and each list at null, meaning not yet fetched. A property queries the
 * log on first read and reuses the value until reset restores those markers. The log's counting
 * methods return -1 on error, so a failed count is not cached and is asked again on the next read.
 * markLearnedWords applies LearnedWords to the vocabulary file through a WordList.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using static ET_Learning.RenlaNexLogMDB;

namespace ET_Learning
{
	public class RenlaNexStatistic
	{
		private IRenlaNexLog _log;
		private int _numberCorrect = -1;
		private int _numberWrong = -1;
		private int _numberSkipped = -1;
		private int _totalNumber = -1;
		private int _numberCorrectFirst = -1;
		private int _numberCorrectSecond = -1;
		private int _moreThenOneWrong = -1;
		private int _numberNotSolved = -1;
		
		private int _min;
		private int _max;
		private ArrayList _learnedWords;
		private ArrayList _learnedWordsToBeUpdated;
		private ArrayList _unlearnedWordsToBeUpdated;
		private WordList _wordList;

		public RenlaNexStatistic(IRenlaNexLog log)
		{
			_log = log;
		}

		/// <summary>
		/// min and max are used only by the two update lists.
		/// </summary>
		public RenlaNexStatistic(IRenlaNexLog log, int min, int max)
		{
			_log = log;
			_min = min;
			_max = max;
		}

		public int NumberOfCorrectAnswers
		{
			get
			{
				if (this._numberCorrect == -1)
				{
					this._numberCorrect = _log.evaluateLatestStage("correct");
				}
				return _numberCorrect;
			}
		}

		public int NumberOfWrongAnswers
		{
			get
			{
				if (this._numberWrong == -1)
				{
					this._numberWrong = _log.evaluateLatestStage("wrong");
				}
				return _numberWrong;
			}
		}

		public int NumberOfSkippedQuestions
		{
			get
			{
				if (this._numberSkipped == -1)
				{
					this._numberSkipped = _log.evaluateLatestStage("skipped");
				}
				return _numberSkipped;
			}
		}

		public int totalNumberOfQuestions
		{
			get
			{
				if (this._totalNumber == -1)
				{
					_totalNumber = _log.totalNumberOfQuestions();
				}
				return _totalNumber;
			}
		}
		
		public int NumberOfCorrectAnswersAtFirstGo
		{
			get
			{
				if (this._numberCorrectFirst == -1)
				{
					// Exactly zero earlier wrong answers before the first correct one; earlier
					// skipped answers are not counted as wrong.
					this._numberCorrectFirst = _log.correctAfterNTries(0, "exact");				
				}
				return _numberCorrectFirst;
			}
		}

		public int NumberOfCorrectAnswersAfterSecondAttempt
		{
			get
			{
				if (_numberCorrectSecond == -1)
				{
					_numberCorrectSecond = _log.correctAfterNTries(1, "exact");
				}
				return _numberCorrectSecond;
			}
		}

		public int NumberOfMoreThenOneWrongAnswer
		{
			get
			{
				if (_moreThenOneWrong == -1)
				{
					// At least two earlier wrong answers before the first correct one.
					_moreThenOneWrong = _log.correctAfterNTries(2, "min");
				}
				return _moreThenOneWrong;
			}
		}

		public int NumberOfNotSolvedQuestions
		{
			get
			{
				if (_numberNotSolved == -1)
				{
					_numberNotSolved = _log.notSolved();
				}
				return _numberNotSolved;
			}
		}

		public ArrayList LearnedWords
		{
			get
			{
				if (this._learnedWords == null)
				{
					this._learnedWords = this._log.getWordsWithConsecutiveCorrectAnswers(LearningMode.sessionSettings.NumberOfCorrectAnswers);
				}
				return this._learnedWords;
			}
		}

		public ArrayList LearnedWordsToBeUpdated
		{
			get
			{
				if (this._learnedWordsToBeUpdated == null)
				{
					this._learnedWordsToBeUpdated = this._log.getLearnedWordsWithLessConsecutiveCorrectAnswers(this._max);
				}
				return this._learnedWordsToBeUpdated;
			}
		}

		public ArrayList UnlearnedWordsToBeUpdated
		{
			get
			{
				if (this._unlearnedWordsToBeUpdated == null)
				{
					this._unlearnedWordsToBeUpdated = this._log.getUnlearnedWordsWithMoreConsecutiveCorrectAnswers(this._min, this._max);
				}
				return this._unlearnedWordsToBeUpdated;
			}
		}

		private WordList MyWordList
		{
			get
			{
				if (this._wordList == null)
				{
					this._wordList = new WordList();
				}

				return this._wordList;
			}
		}

		public void reset()
		{
			this._numberCorrect = -1;
			this._numberWrong = -1;
			this._numberSkipped = -1;
			this._totalNumber = -1;
			this._numberCorrectFirst = -1;
			this._numberCorrectSecond = -1;
			this._moreThenOneWrong = -1;
			this._numberNotSolved = -1;
			this._learnedWords = null;
			this._learnedWordsToBeUpdated = null;
			this._unlearnedWordsToBeUpdated = null;
			// Dropping the WordList makes the next markLearnedWords start from a fresh dataset.
			this._wordList = null;
		}

		/// <summary>
		/// Builds a row filter that matches any listed pair on the german and thai columns. Pairs
		/// (a, b) and (c, d) give (german='a' AND thai='b') OR (german='c' AND thai='d'), and an
		/// empty list gives an empty string.
		/// </summary>
		public string getFilter(ArrayList words)
		{
			Exception error = null;

			try
			{
				string filter = "";
				for (int i=0; i < words.Count; i++)
				{
					RenlaNexWord word = (RenlaNexWord)(words[i]);
					string wordGerman = word.german.Replace("'", "''");
					string wordThai = word.thai.Replace("'", "''");
					filter = filter + "(german='" + wordGerman + "' AND thai='" + wordThai +"') OR ";
				}
				if (filter != "")
				{
					// Removes the trailing " OR ", which is four characters long.
					filter = filter.Remove(filter.Length-4);
				}
				return filter;
			}
			catch(Exception e)
			{
				error = e;
				return null;
			}
			finally
			{
				// Throwing from finally replaces the return of null, so callers get a new
				// Exception wrapping the original rather than null.
				if (error != null)
				{
					throw new Exception(error.Message, error);
				}
			}
		}

		public void markLearnedWords()
		{
			try
			{
				MyWordList.loadWordList();
				DataTable table = MyWordList.dataSetVocabulary.tableVocabulary;
				for (int i = 0; i < this.LearnedWords.Count; i++)
				{
					RenlaNexWord actualWord = (RenlaNexWord)this.LearnedWords[i];
					string german = actualWord.german;
					string thai = actualWord.thai;

					for (int actualRow = 0; actualRow < table.Rows.Count; actualRow++)
					{
						DataRow row = table.Rows[actualRow];
						// Plain equality on the stored values, so the words need no quote escaping
						// here; every row matching the pair is marked, duplicates included.
						if (row["german"].Equals(german) && row["thai"].Equals(thai))
						{
							row["learned"] = true;
						}
					}
				}
				// The list is saved once, after all marks are set.
				MyWordList.saveWordList();
			}
			catch(Exception e)
			{
				throw e;
			}

		}

	}
}

/*
 * Records each answer of a learning session as a row in an XML-backed log and counts session
 * results from it. Reading LogTable or StageTable first loads both tables and the log file.
 * Reading StageID first adds a stage row whose ID tags every answer written until reset. writeLog
 * appends a row and rewrites the whole file. The session counts read the current stage through a
 * filter on the log table's DefaultView, show any exception in a message box and return -1.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

namespace ET_Learning
{
	public class RenlaNexLog : IRenlaNexLog
	{
		public const string _dataSourceFileName = "RenlaNex_Log.xml";
		/// <summary>
		/// A static initializer, so the folder is taken from LearningMode once, when the type is
		/// initialized; later changes there are not seen.
		/// </summary>
		private static string _dataSourceFolder = LearningMode.DataSourceFolder;
		public const int resultCorrect = 0;
		public const int resultWrong = 1;
		public const int resultSkipped = 2;
		public const int directionDeTh = 0;
		public const int directionThDe = 1;
		ResourceManager res;
		dataSetLog DataSetLog;
		private DataTable _logTable;
		private DataTable _stageTable;
		private int _stageID;
		/// <summary>
		/// Holds the log table's DefaultView itself, so its RowFilter also applies to any other
		/// code using DefaultView.
		/// </summary>
		private DataView _latestStageView;

		public RenlaNexLog()
		{
	
			res = new ResourceManager("ET_Learning.Text", Assembly.GetExecutingAssembly());
			DataSetLog = new dataSetLog();
		}

		public int StageID
		{
			get
			{
				// 0 means no stage since construction or reset, so merely reading StageID adds a
				// stage row.
				if (this._stageID == 0)
				{
					this.initializeStage();

				}
				return this._stageID;
			}
		}

		private DataTable LogTable
		{
			get
			{
				if (this._logTable == null)
				{
					// initialize loads both tables and the file at once, so whichever of LogTable
					// or StageTable is read first does the one file read.
					this.initialize();
				}
				return this._logTable;
			}
		}

		private DataTable StageTable
		{
			get
			{
				if (this._stageTable == null)
				{
					this.initialize();
				}
				return this._stageTable;
			}
		}

		private DataView LatestStageView
		{
			get
			{
				if (this._latestStageView == null)
				{
					this._latestStageView = this.getLatestStageView();
				}
				return this._latestStageView;
			}
		}

		private void initialize()
		{
	
			this._logTable = this.DataSetLog.Tables["tblLog"];
			this._stageTable = this.DataSetLog.Tables["tblStage"];
			this.readLog();
		}


		private void initializeStage()
		{
	
			// StageID is taken from the new row before Add, so its value comes from the stage
			// table's column definition; the row reaches the file only at the next saveLog.
			DataRow stageRow = this.StageTable.NewRow();
			this._stageID = Convert.ToInt32(stageRow["StageID"].ToString());
			stageRow["StartDateTime"] = DateTime.Now;
			this.StageTable.Rows.Add(stageRow);
		}

		private DataView getLatestStageView()
		{
			DataView dv = this.LogTable.DefaultView;
			// The value is quoted, so stage 3 gives StageID = '3'. Reading StageID here can itself
			// start a stage.
			dv.RowFilter = "StageID = '" + this.StageID.ToString() + "'";
			return dv;
		}

		public void reset()
		{
			// Log rows stay in memory; the next StageID read adds a new stage, and the next
			// LatestStageView read sets the filter on DefaultView again.
			this._stageID = 0;
			this._latestStageView = null;
		}

		private void readLog()
		{
			if (File.Exists(Path.Combine(_dataSourceFolder, RenlaNexLog._dataSourceFileName)))
			{
				this.DataSetLog.ReadXml(Path.Combine(_dataSourceFolder, RenlaNexLog._dataSourceFileName));
			}
		}

		public void writeLog(int learningModeId, string wordGerman, string wordThai, int direction, int resultID)
		{
			DataRow logRow = this.LogTable.NewRow();

			logRow["LearningModeID"] = learningModeId;
			logRow["StageID"] = this.StageID;
			logRow["LogDateTime"] = DateTime.Now;
			logRow["WordGerman"] = wordGerman;
			logRow["WordThai"] = wordThai;
			logRow["Direction"] = direction;
			logRow["ResultID"] = resultID;
			this.LogTable.Rows.Add(logRow);
			this.saveLog();
		}

		private void saveLog()
		{
			try
			{
				// Writes both tables over the file; failures are only shown to the user, not
				// passed to the caller.
				if (!Directory.Exists(_dataSourceFolder))
				{
					Directory.CreateDirectory(_dataSourceFolder);
				}
				this.DataSetLog.WriteXml(Path.Combine(_dataSourceFolder, RenlaNexLog._dataSourceFileName));
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}

		public int evaluateLatestStage(string evaluateResult)
		{
			try
			{
				int evaluateResultInt = 0;
				// Any text other than "correct" or "wrong" counts as skipped; a null argument
				// throws inside the try and yields -1.
				if (evaluateResult.Equals("correct"))
				{
					evaluateResultInt = RenlaNexLog.resultCorrect;
				}
				else if (evaluateResult.Equals("wrong"))
				{
					evaluateResultInt = RenlaNexLog.resultWrong;
				}
				else
				{
					evaluateResultInt = RenlaNexLog.resultSkipped;
				}
	
				string filter = "ResultID = '" + evaluateResultInt.ToString() + "'";
				// ToTable copies the session rows and Compute counts those with the chosen result,
				// for example 4 wrong rows give 4 for "wrong".
				return Convert.ToInt32(this.LatestStageView.ToTable().Compute("Count(StageID)", filter));
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return -1;
			}
		}

		public int totalNumberOfQuestions()
		{
			try
			{
				return this.LatestStageView.Count;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return -1;
			}
		}

		/// <summary>
		/// Counts correct answers that are the first correct one for their word pair in the session
		/// and have a matching number of earlier wrong answers. "exact" needs exactly wrongAnswers
		/// earlier wrong answers, "min" needs at least that many, and any other mode gives 0. With
		/// wrong, wrong, correct: exact 2 counts it, min 2 counts it, exact 1 does not.
		/// </summary>
		public int correctAfterNTries(int wrongAnswers, string mode)
		{
			try
			{
				int questionsInTotal = 0;
				DataTable _latestStageTable = this.LatestStageView.ToTable();
				DataRow[] correctRows = _latestStageTable.Select("ResultID = '" + RenlaNexLog.resultCorrect + "'");
				for (int i = 0; i < correctRows.Length; i++)
				{
					DataRow r = correctRows[i];
					// Doubling single quotes keeps a word with an apostrophe inside one string
					// literal of the filter.
					string wordGerman = r["WordGerman"].ToString().Replace("'", "''");
					string wordThai = r["WordThai"].ToString().Replace("'", "''");
					string logDateTime = r["LogDateTime"].ToString();
					string filterWrong = "ResultID = '" + RenlaNexLog.resultWrong + "' AND WordGerman = '" + wordGerman + "' AND WordThai = '" + wordThai + "' AND LogDateTime < '" + logDateTime + "'";
					string filterCorrect = "ResultID = '" + RenlaNexLog.resultCorrect + "' AND WordGerman = '" + wordGerman + "' AND WordThai = '" + wordThai + "' AND LogDateTime < '" + logDateTime + "'";
					int numberOfWrongAnswers = Convert.ToInt32(_latestStageTable.Compute("Count(StageID)", filterWrong));
					// A correct row is counted only if no correct row for the same pair has an
					// earlier LogDateTime, so correct answers later in the session are not counted
					// again.
					bool existsLowerLogDateTimeCorrect = !Convert.ToInt32(_latestStageTable.Compute("Count(StageID)", filterCorrect)).Equals(0);
					if (!existsLowerLogDateTimeCorrect)
					{
						switch (mode)
						{
							case "exact":
								if (numberOfWrongAnswers.Equals(wrongAnswers))
								{
									questionsInTotal++;
								}
								break;
							case "min":
								if (numberOfWrongAnswers >= wrongAnswers)
								{
									questionsInTotal++;
								}
								break;
							default:
								break;
						}
					}
				}
				return questionsInTotal;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return -1;
			}
		}

		/// <summary>
		/// Counts session word pairs that have a wrong or skipped answer and no correct one. A miss
		/// is counted only when the pair has no earlier wrong or skipped row, so later misses of
		/// the same pair are not added. For example, wrong then skipped gives 1, and wrong then
		/// correct gives 0.
		/// </summary>
		public int notSolved()
		{
			try
			{
				int notSolved = 0;
	
				string filterIncorrect = "ResultID = '" + resultWrong + "' OR ResultID = '" + resultSkipped + "'";
				DataTable latestStageTable = this.LatestStageView.ToTable();
				DataRow[] dr = latestStageTable.Select(filterIncorrect);
				foreach (DataRow r in dr)
				{
					string wordGerman = r["WordGerman"].ToString().Replace("'", "''");
					string wordThai = r["WordThai"].ToString().Replace("'", "''");
					string logDateTime = r["LogDateTime"].ToString();
					string filterIncorrectBefore = "(ResultID = '" + resultWrong + "' OR ResultID = '" + resultSkipped +  "') AND WordGerman = '" + wordGerman + "' AND WordThai = '" + wordThai + "' AND LogDateTime < '" + logDateTime + "'";
					int numberOfIncorrectAnswersBefore = Convert.ToInt32(latestStageTable.Compute("Count(StageID)", filterIncorrectBefore));
					bool existsIncorrectAnswersBefore = !numberOfIncorrectAnswersBefore.Equals(0);
					// No time bound: a correct answer before or after the miss rules the pair out.
					string filterCorrect = "ResultID = '" + resultCorrect + "' AND WordGerman = '" + wordGerman + "' AND WordThai = '" + wordThai + "'";
					bool existsCorrectAnswer = !Convert.ToInt32(latestStageTable.Compute("Count(StageID)", filterCorrect)).Equals(0);
					if (!existsCorrectAnswer && !existsIncorrectAnswersBefore)
					{
						notSolved++;
					}
				}

				return notSolved;	
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return -1;
			}
		}

		public void deleteSkipped()
		{
			try
			{
				// Walks backward so deleting a row does not shift the indices still to be visited;
				// every stage is scanned, not just the current one.
				for (int i = this.LogTable.Rows.Count - 1; i >= 0; i--)
				{
					
					DataRow r = LogTable.Rows[i];
					if (r["ResultID"].Equals(resultSkipped))
					{
						r.Delete();
					}
				}
				// WriteXml writes current rows only, so the deleted entries leave the file.
				this.saveLog();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}

		public void checkLogFile()
		{
			throw new System.Exception("Not Implemented");
		}

		public ArrayList getWordsWithConsecutiveCorrectAnswers(int x)
		{
			throw new System.Exception("Not Implemented");
		}

		public void resetLog()
		{
			throw new System.Exception("Not Implemented");
		}

		public ArrayList getUnlearnedWordsWithMoreConsecutiveCorrectAnswers(int min, int max)
		{
			throw new System.Exception("Not Implemented");
		}

		public ArrayList getLearnedWordsWithLessConsecutiveCorrectAnswers(int max)
		{
			throw new System.Exception("Not Implemented");
		}
	
		public int numberOfConsecutiveCorrectAnswers(string wordGerman, string wordThai)
		{
			try
			{
				int correctAnswers = 0;
				// A view of its own: the table's DefaultView is the session view of the statistics.
				DataView myView = new DataView(this.LogTable);
				myView.RowFilter = "WordGerman= '" + wordGerman.Replace("'", "''") + "' And WordThai= '" + wordThai.Replace("'", "''") + "'";
				// Newest first across all stages, and the loop stops at the first non-correct row.
				// Results correct, wrong, correct, correct from oldest to newest give 2, and a
				// pair not in the log gives 0.
				myView.Sort = "LogDateTime DESC";
				DataRow[] dr = myView.ToTable().Select();
				for (; correctAnswers < dr.Length && dr[correctAnswers]["ResultID"].Equals(resultCorrect); correctAnswers++)
				{
				}
				return correctAnswers;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
				return -1;
			}
		}
	}
}

using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;


namespace ET_Learning
{
	/// <summary>
	/// Summary description for RenlaNexLogMDB.
	/// </summary>
	public class RenlaNexLogMDB : IRenlaNexLog
	{
		// =============================================================================
		// class fields
		// =============================================================================

		public const string _dataSourceFileName = "RenlaNexLog.mdb";

		private static string _dataSourceFolder = LearningMode.DataSourceFolder;
		
		/// <summary>
		/// Folder of earlier installations; checkLogFile copies a log from here when the current
		/// data folder has none.
		/// </summary>
		private static string _formerDataSourceFolder = Path.Combine(Environment.GetFolderPath(
		Environment.SpecialFolder.Personal), "EasyThai Learning");

		private static string connString = null;

		/// <summary>
		/// One connection shared by all instances; every constructor replaces it, and each method
		/// opens and closes it around its own work.
		/// </summary>
		private static OleDbConnection mdb = null; 

		// give constants new names so they get more identifiable

		public const int resultCorrect		= 0;
		/// <summary>
		/// ResultID values as stored in tblLog; the evaluation filters and SQL below compare
		/// against these numbers.
		/// </summary>
		public const int resultWrong		= 1;
		public const int resultSkipped		= 2;
		
		/// <summary>
		/// Direction values stored with each answer.
		/// </summary>
		public const int directionDeTh = 0;
		public const int directionThDe = 1;

		// =============================================================================
		// struct that holds the word-details of the words based on the wrongLog
		public struct RenlaNexWord
		{
			public string german;
			public string thai;
			/// <summary>
			/// Number of distinct stages with a correct answer after the latest wrong one; see
			/// numberOfConsecutiveCorrectAnswers.
			/// </summary>
			public int consecutiveCorrectAnswers;
		}
		
		// =============================================================================
		// constructor
		// =============================================================================

		public RenlaNexLogMDB()
		{
			// construct connString
			connString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
							Path.Combine(_dataSourceFolder, _dataSourceFileName)

					);

			// construct connection
			mdb = new OleDbConnection(connString);
		}

		// =============================================================================
		// class methods
		// =============================================================================

		#region stage properties

			// variables for stage
		private int _stageID = 0;
		private DataSet		_latestStageLog;

		public int StageID
		{
			get
			{
				// Zero means no stage exists for this session yet, so the first read inserts a new
				// row into tblStage and takes its ID.
				if (_stageID == 0)
				{
					// This opens and closes the shared connection, so it must not be reached while
					// a caller holds the connection open.
					initializeStage();				
				}
				return _stageID;
			}
			set
			{
				_stageID = value;
			}
		}

		private DataSet LatestStageLog
		{
			get
			{
				// Loaded once per stage and then reused; answers written later are not in this
				// cache until reset clears it.
				if (_latestStageLog == null)
				{
					_latestStageLog = getLatestStageLog();
				}
				return _latestStageLog;
			}
		}

		#endregion


		#region read/write

		private void initializeStage()
		{
			Exception err = null;
			DateTime today = DateTime.Now;

			// query
			string insertQueryString = "INSERT INTO tblStage(StartDateTime) VALUES (@StartDateTime)";

			// query
			string selectQueryString = "SELECT MAX(StageID) FROM tblStage";

			OleDbCommand insertCommand = new OleDbCommand(insertQueryString, RenlaNexLogMDB.mdb);


			OleDbParameter startDateTimeParameter =
				new OleDbParameter("@StartDateTime", OleDbType.Date);

			startDateTimeParameter.Value = today;

			insertCommand.Parameters.Add(startDateTimeParameter);



			// select command
			OleDbCommand selectCommand = new OleDbCommand(selectQueryString, RenlaNexLogMDB.mdb);
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

			// fill dataset (select)

			try
			{
				// insert a new stage
				insertCommand.Connection.Open();
				// The insert must finish before the MAX query so that the new stage row is the one
				// with the highest ID.
				dataAdapter.InsertCommand = insertCommand;
				dataAdapter.InsertCommand.ExecuteNonQuery();
				insertCommand.Connection.Close();

				// get maximum stageId from tblStage
				selectCommand.Connection.Open();
				dataAdapter.SelectCommand = selectCommand;
				// Relies on the new stage having the highest StageID; MAX over an empty table
				// would not yield an int.
				_stageID = (int) dataAdapter.SelectCommand.ExecuteScalar();
				selectCommand.Connection.Close();
			}

			catch (Exception e)
			{
				err = e;
			}
			finally
			{
				// better be save than sorry
				if (insertCommand.Connection.State.ToString().Equals("Open"))
				{
					insertCommand.Connection.Close();
				}
				if (selectCommand.Connection.State.ToString().Equals("Open"))
				{
					selectCommand.Connection.Close();
				}
	
				// Rethrown with the original exception as inner, after the connection has been
				// closed.
				if (err != null)
					throw new Exception(err.Message, err);
			}
		}


		/// <summary>
		/// Get the content of tblLog with respect to the stageId
		/// </summary>
		/// <returns>A localized DataSet object of the tblLog-table.</returns>
		private DataSet getLatestStageLog()
		{
			Exception err = null;

			DataSet latestLog = new DataSet();

			// SQL-query
			string queryString = "SELECT * FROM tblLog WHERE StageID = @StageID";

			// create SQL-command construct
			OleDbCommand selectCommand = new OleDbCommand(queryString, RenlaNexLogMDB.mdb);
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

			// Read before the connection opens: a new stage opens and closes it itself.
			int stageID = this.StageID;

			try
			{
				// open
				selectCommand.Connection.Open();
				dataAdapter.SelectCommand = selectCommand;
				selectCommand.Parameters.Add("@StageID", OleDbType.Integer).Value = stageID;

				// fill dataset (select)
				dataAdapter.Fill(latestLog,"tblLog");

				// close
				selectCommand.Connection.Close();

				return latestLog;
			}

			catch (Exception e)
			{
				err = e;
				// Never returned, because finally throws when err is set.
				return null;
			}
			finally
			{
				// better be save than sorry
				if (selectCommand.Connection.State.ToString().Equals("Open"))
				{
					selectCommand.Connection.Close();
				}
	
				if (err != null)
					throw new Exception(err.Message, err);
			}
		}

		/// <summary>
		/// The next StageID read starts a new stage row, and the next evaluation reloads the log
		/// for it.
		/// </summary>
		public void reset()
		{
			// Reset the log for a new session
			_stageID = 0;
			_latestStageLog = null;
		}

		/// <summary>
		/// Inserts data into tblLog with respect to the stageId
		/// </summary>
		/// <returns>void.</returns>
		public void writeLog
			(
			int learningModeId, 
			string	wordGerman,
			string	wordThai,
			int		direction,
			int		resultID
			) 
		{
			Exception err = null;

			// current stageId (localized property)
			int stageID = this.StageID;

			// query
			string queryString =
				"INSERT INTO tblLog (LearningModeID, StageID, LogDateTime, WordGerman, WordThai, Direction, ResultID) VALUES (@LearningModeID, @StageID, @LogDateTime, @WordGerman, @WordThai, @Direction, @ResultID)";


			// create SQL-command construct
			OleDbCommand command = new OleDbCommand(queryString, RenlaNexLogMDB.mdb);
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter();


			// open
			try
			{
				command.Connection.Open();
				dataAdapter.InsertCommand = command;

				command.Parameters.Add("@LearningModeID", OleDbType.Integer).Value = learningModeId;
				command.Parameters.Add("@StageID", OleDbType.Integer).Value = stageID;
				// The time stamp orders answers to the same word; the evaluation methods compare
				// on it.
				command.Parameters.Add("@LogDateTime", OleDbType.Date).Value = DateTime.Now;
				command.Parameters.Add("@WordGerman", OleDbType.BSTR).Value = wordGerman;
				command.Parameters.Add("@WordThai", OleDbType.BSTR).Value = wordThai;
				command.Parameters.Add("@Direction", OleDbType.Integer).Value = direction;
				command.Parameters.Add("@ResultID", OleDbType.Integer).Value = resultID;
				
				// execute insert

				// ExecuteNonQuery(); is meant only to be used when you intend to effect
				// in and no records are being returned from the requester
		
				dataAdapter.InsertCommand.ExecuteNonQuery();

				// close
				command.Connection.Close();
			}
			catch (Exception e)
			{
				err = e;
			}
			finally
			{
				// better be save than sorry
				if (command.Connection.State.ToString().Equals("Open"))
				{
					command.Connection.Close();
				}
	
				if (err != null)
					throw new Exception(err.Message, err);
			}
		}


		#endregion read/write
		

		#region evaluate last stage

		/// <summary>
		/// Select Count(*) on tblLog with respect to ResultType, Type of Learning and current Stage
		/// </summary>
		/// <param name="evaluateResult">Takes the resultType as string and converts it to the integer of ResultType.ResultID</param>
		/// <returns>int the number of matched results.</returns>
		public int evaluateLatestStage(string evaluateResult)
		{
			Exception err = null;

			int numOccurences;

			try
			{
				// Any text other than "correct" or "wrong" is counted as skipped.
				int resultID = (evaluateResult.Equals("correct"))?RenlaNexLogMDB.resultCorrect:
					(evaluateResult.Equals("wrong"))?RenlaNexLogMDB.resultWrong:
					RenlaNexLogMDB.resultSkipped;

				// The number is quoted; the DataTable filter converts it when comparing with the
				// integer column.
				string selectFilter = "ResultID" + " = '" + resultID.ToString()
									  + "'";

				// return the number of occurences of resultType amongst the data in last log
				numOccurences = Convert.ToInt32(this.LatestStageLog.Tables["tblLog"].Compute
					(
					"Count(StageID)",
					selectFilter
					)
					);

				return numOccurences;
			}
			catch (Exception e)
			{
				err = e;	
				// Never returned, because finally throws when err is set.
				return -1;
			}
			finally
			{	
				if (err != null)
					throw new Exception(err.Message, err);
			}

		}

		/// <summary>
		/// Select Count(*) on all rows of tblLog (with respect to the current stageId)
		/// </summary>
		/// <returns>Number of rows in tblLog matching the current stageID = number of questions.</returns>

		public int totalNumberOfQuestions()
		{
			Exception err = null;
			try
			{
				// return the number of rows in tblLog
				return this.LatestStageLog.Tables["tblLog"].Rows.Count;
			}
			catch (Exception e)
			{
				err = e;	
				return -1;
			}
			finally
			{	
				if (err != null)
					throw new Exception(err.Message, err);
			}
		}

		/// <summary>
		/// Select Count(*) on all rows of tblLog (with respect to the current stageId and the given criteria)
		/// </summary>
		/// <param name="wrongAnswers">Takes the number of wrong answers in the current stage as int.</param>
		/// <param name="mode">Takes the type of comparison: exact or min to wrongAnswers as string.</param>
		/// <returns>Number of matching rows in tblLog.</returns>
		public int correctAfterNTries(int wrongAnswers, string mode)
		{
			Exception err = null;
			int rowCount = 0;
			try
			{
				// All counting works on the cached rows of the current stage only.
				DataTable log = this.LatestStageLog.Tables["tblLog"];
				// loop through all correct answers and look at the earlier answers for the same word
				foreach(DataRow theCorrectLogEntry in log.Select("ResultID = '" + RenlaNexLogMDB.resultCorrect + "'"))
				{
					string wordGerman = theCorrectLogEntry["WordGerman"].ToString();
					string wordThai = theCorrectLogEntry["WordThai"].ToString();
					// Each correct answer is compared only with the answers to the same
					// German/Thai pair that came before it.
					string correctDateTime = theCorrectLogEntry["LogDateTime"].ToString();

					// select all rows where same word-thai/german had a wrong Answer earlier and evaluate them
					
					string filterWrongWord = "ResultID = '" + RenlaNexLogMDB.resultWrong + "'"
						+ " AND WordGerman = '" + wordGerman.Replace("'", "''")
						+ "' AND WordThai = '" + wordThai.Replace("'", "''")
						+ "' AND LogDateTime < '" + correctDateTime + "'";

					// select all rows where same word-thai/german has a correct Answer earlier and evaluate them
					
					string filterCorrectWordEarlier = "ResultID = '" + RenlaNexLogMDB.resultCorrect + "'"
						+ " AND WordGerman = '" + wordGerman.Replace("'", "''")
						+ "' AND WordThai = '" + wordThai.Replace("'", "''")
						+ "' AND LogDateTime < '" + correctDateTime + "'";

					int earlierWrongSameWord = Convert.ToInt32(log.Compute
																	(
																	"Count(StageID)",
																	filterWrongWord
																	)
																);

					// True when the same word was already answered correctly earlier; such a
					// correct answer is not counted. For example, wrong, wrong, correct gives 1
					// for (2, "exact"), but wrong, correct, wrong, correct counts only the first
					// correct answer.
					bool correctEarlier = !Convert.ToInt32(log.Compute
																(
																"Count(StageID)",
																filterCorrectWordEarlier
																)
															).Equals(0);
					if (!correctEarlier)
					{
						// Any mode other than "exact" or "min" counts nothing.
						switch(mode)
						{
							case "exact":
								// simple case -> earlier there was anticipated number of wrong answers
								if (earlierWrongSameWord == wrongAnswers)
								{
									// count the number of correct answers after anticipated number wrong answers
									rowCount++;
								}
								break;
							case "min":
								// of interest for the > case
								if (earlierWrongSameWord >= wrongAnswers)
								{
									// count the number of correct answers after anticipated number of wrong answers
									rowCount++;
								}
								break;

						}					
					}
				}
				return rowCount;
			}
			catch (Exception e)
			{
				err = e;	
				return -1;
			}
			finally
			{	
				if (err != null)
					throw new Exception(err.Message, err);
			}

		}

		/// <summary>
		/// Select Count(*) on all results for an arbitrary answer (with respect to the current stageId)
		/// </summary>
		/// <returns>Number of entities of arbitrary results matching the current stageID .</returns>

		public int notSolved()
		{
			Exception err = null;
			int rowCount = 0;
			try
			{
				// select all entries with wrong and skipped
				string filterWordsWrong = "ResultID = '" + RenlaNexLogMDB.resultWrong + "'"
										  + " OR ResultID = '" + RenlaNexLogMDB.resultSkipped + "'";

				DataTable log = this.LatestStageLog.Tables["tblLog"];

				// loop through these results
				foreach(DataRow theWrongLogEntry in log.Select(filterWordsWrong))
				{
					string wordGerman = theWrongLogEntry["WordGerman"].ToString();
					string wordThai = theWrongLogEntry["WordThai"].ToString();
					// Only the first wrong or skipped answer per word is considered, so repeated
					// misses of one word count once.
					string latestWrongDateTime = theWrongLogEntry["LogDateTime"].ToString();

					// check if the same word was already wrong or skipped earlier
					string filterWrongWordAfterwards = "(ResultID = '" + RenlaNexLogMDB.resultWrong + "'"
					+ " OR ResultID = '" + RenlaNexLogMDB.resultSkipped + "')"
					+ " AND WordGerman = '" + wordGerman.Replace("'", "''") + "'"
                    + " AND WordThai = '" + wordThai.Replace("'", "''") + "'"
					+ " AND LogDateTime < '" + latestWrongDateTime + "'";

					int earlierWrongSkippedSameWord = Convert.ToInt32(log.Compute
																	(
																	"Count(StageID)",
																	filterWrongWordAfterwards
																	));
					// For example, wrong, skipped, wrong on one word with no correct answer gives
					// 1; any correct answer to that word in this stage gives 0.
					bool wrongOnTheWay  = !earlierWrongSkippedSameWord.Equals(0);
					
					// check if the same word was answered correctly within this stage
					string filterCorrectWordAfterwards = "ResultID = '" + RenlaNexLogMDB.resultCorrect + "'"
						+ " AND WordGerman = '" + wordGerman.Replace("'", "''")
						+ "' AND WordThai = '" + wordThai.Replace("'", "''") + "'";

					// data from this stage is marked "solved" or not
					// in this case it means: it will be counted as solved, if wrong before,
					// but correct afterwards
					
					// at first glance, this might seem a bit strange, 
					// but it allows for spitting the task into several runs
					// without correcting the log-file explicitly (forgetting the word)
					// BUT can have a side-effect if the answer is typed in wrongly several
					// times and you abort, next time false mentions will nevertheless be solved

					bool correctAfterwards = !Convert.ToInt32(this.LatestStageLog.Tables["tblLog"].Compute
														   (
														   "Count(StageID)",
														   filterCorrectWordAfterwards
														   )
														   ).Equals(0);
					// A word counts as unsolved only on its first miss and only if it was never
					// answered correctly in this stage.
					if (!wrongOnTheWay && !correctAfterwards)
					{
						rowCount++;
					}
				}
				return rowCount;
			}
			catch (Exception e)
			{
				err = e;	
				return -1;
			}
			finally
			{	
				if (err != null)
					throw new Exception(err.Message, err);
			}

		}


		/// <summary>
		/// Delete skipped words, as they are not learned at all!
		/// </summary>
		/// <returns>void.</returns>
		public void deleteSkipped()
		{
			Exception err = null;
			// Removes skipped answers of every stage, not only the current one.
			string queryString = "DELETE * FROM tblLog WHERE ResultID=" + RenlaNexLogMDB.resultSkipped + "";

			OleDbCommand deleteCommand = new OleDbCommand(queryString, RenlaNexLogMDB.mdb);
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

			try
			{
				// open
				deleteCommand.Connection.Open();
				dataAdapter.DeleteCommand = deleteCommand;
		
				// execute delete
		
				// ExecuteNonQuery(); is meant only to be used when
				// you intend to effect in and no records are being returned from the requester
		
				dataAdapter.DeleteCommand.ExecuteNonQuery();

				// close
				deleteCommand.Connection.Close();
			}
			catch (Exception e)
			{
				err = e;
			}
			finally
			{
				// better be save than sorry
				if (deleteCommand.Connection.State.ToString().Equals("Open"))
				{
					deleteCommand.Connection.Close();
				}
	
				if (err != null)
					throw new Exception(err.Message, err);
			}
		}

		#endregion evaluate last stage
		
		/// <summary>
		///  Make sure that the log-file exists in the proper location!
		/// </summary>
		/// <returns>void.</returns>
		public void checkLogFile()
		{
			string dataSourcePath = Path.Combine(_dataSourceFolder, _dataSourceFileName);
			string formerDataSourcePath = Path.Combine(_formerDataSourceFolder, _dataSourceFileName);

			if (!File.Exists(dataSourcePath))
			{
				try
				{
					Directory.CreateDirectory(_dataSourceFolder);

					// if there is already a log from previous versions (ET Learning 1.0,...)
					// take this instead of the one shipped with RenlaNex
					if (File.Exists(formerDataSourcePath))
					{
						// Overwrite is allowed here because the target was just found missing.
						File.Copy(formerDataSourcePath, dataSourcePath, true);
					}

					// copy the original if no previous one can be found
					else
					{
						// The empty log shipped in the program folder is the fallback.
						File.Copy(Path.Combine(Application.StartupPath, _dataSourceFileName), dataSourcePath);
					}
				}
				catch (Exception e)
				{
					throw e;
				}
			}
		}


		// these new methods not from the interface e.g. RenlaNexLogMDB-specific

		#region  selection mode related functions
		
		public ArrayList getWordsWithConsecutiveCorrectAnswers(int x)
		{
			Exception err = null;
			try
			{
				ArrayList words = new ArrayList();

				DataRow[] theLogEntries = this.LatestStageLog.Tables["tblLog"].Select();

				// numberOfConsecutiveCorrectAnswers and latestWrongAnswer run their queries
				// without opening the connection, so it is opened once for the whole loop.
				mdb.Open();

				// loop through these results
				for(int l=0;l<theLogEntries.Length;l++)
				{
					DataRow theLogEntry = theLogEntries[l];
					string wordGerman = theLogEntry["WordGerman"].ToString();
					string wordThai = theLogEntry["WordThai"].ToString();
					// Only correct answers of this stage are looked at, so a word answered
					// correctly twice is added twice.
					if (((int) theLogEntry["ResultID"]).Equals(RenlaNexLogMDB.resultCorrect))
					{

						int numAnswers = numberOfConsecutiveCorrectAnswers(wordGerman, wordThai);
                      
						// x is a lower bound and is included: x = 2 takes words with 2 or more.
						if (numAnswers >= x)
						{
							RenlaNexWord ETLWord;
							ETLWord.german = wordGerman;
							ETLWord.thai = wordThai;
							ETLWord.consecutiveCorrectAnswers = numAnswers;
							words.Add(ETLWord);
						}
					}
				}
				mdb.Close();

				return words;
			}
			catch (Exception e)
			{
				err = e;	
				return null;
			}
			finally
			{	
				if (mdb.State.ToString().Equals("Open"))
				{
					mdb.Close();
				}

				if (err != null)
					throw new Exception(err.Message, err);
			}
		}
		
		// the same as in WordList.getWords... to avoid having to pass the wordlist, load it here again
		public ArrayList getLearnedWordsWithLessConsecutiveCorrectAnswers(int max)
		{
			Exception err = null;
			try
			{
				ArrayList words = new ArrayList();

				// load WordList
				WordList wordList = new WordList();

				// The word list is loaded again here, so the learned flags come from that list,
				// not from the log.
				wordList.loadWordList();

				DataView dataView = new DataView(wordList.dataSetVocabulary.tableVocabulary,
					"learned = 'true'",
					"",
					DataViewRowState.CurrentRows);

				// Opened once for the loop, because numberOfConsecutiveCorrectAnswers expects an
				// open connection.
				mdb.Open();

				for(int i=0;i<dataView.Count;i++)
				{
					DataRow theWord = dataView[i].Row;
					string wordGerman = theWord["german"].ToString();
					string wordThai = theWord["thai"].ToString();
					int numAnswers = numberOfConsecutiveCorrectAnswers(wordGerman, wordThai);
					// max is excluded: max = 3 takes learned words with 0, 1 or 2.
					if (numAnswers < max)
					{
						RenlaNexWord ETLWord;
						ETLWord.german = wordGerman;
						ETLWord.thai = wordThai;
						ETLWord.consecutiveCorrectAnswers = numAnswers;
						words.Add(ETLWord);
					}
				}
				mdb.Close();

				return words;
			}
			catch (Exception e)
			{
				err = e;	
				return null;
			}
			finally
			{	
				if (mdb.State.ToString().Equals("Open"))
				{
					mdb.Close();
				}

				if (err != null)
					throw new Exception(err.Message, err);
			}
		}

		public ArrayList getUnlearnedWordsWithMoreConsecutiveCorrectAnswers(int min, int max)
		{
			Exception err = null;
			try
			{
				ArrayList words = new ArrayList();

				// load WordList
				WordList wordList = new WordList();

				wordList.loadWordList();

				DataView dataView = new DataView(wordList.dataSetVocabulary.tableVocabulary,
					"learned = 'false'",
					"",
					DataViewRowState.CurrentRows);

				mdb.Open();

				for(int i=0;i<dataView.Count;i++)
				{
					DataRow theWord = dataView[i].Row;
					string wordGerman = theWord["german"].ToString();
					string wordThai = theWord["thai"].ToString();
					int numAnswers = numberOfConsecutiveCorrectAnswers(wordGerman, wordThai);
					// min is included and max is excluded: (1, 3) takes words with 1 or 2.
					if (numAnswers >= min && numAnswers < max)
					{
						RenlaNexWord ETLWord;
						ETLWord.german = wordGerman;
						ETLWord.thai = wordThai;
						ETLWord.consecutiveCorrectAnswers = numAnswers;
						words.Add(ETLWord);
					}
				}
				mdb.Close();

				return words;
			}
			catch (Exception e)
			{
				err = e;	
				return null;
			}
			finally
			{	
				if (mdb.State.ToString().Equals("Open"))
				{
					mdb.Close();
				}

				if (err != null)
					throw new Exception(err.Message, err);
			}
		}

		/// <summary>
		/// Counts distinct stages, not answers, that contain a correct answer after the latest
		/// wrong one. For example, correct answers in stages 3, 3 and 5 after the last wrong answer
		/// give 2. The caller must have opened mdb.
		/// </summary>
		public int numberOfConsecutiveCorrectAnswers(string wordGerman, string wordThai)
		{
			Exception err = null;
			int rowCount;

			// count the stages with correct answers after the point in time where the last wrong answer occured
			string queryString = "SELECT COUNT(*) FROM(" 
				+ "SELECT DISTINCT(StageID) FROM tblLog WHERE WordGerman = @wordGerman"
				+ " AND WordThai = @wordThai AND ResultID = " + RenlaNexLogMDB.resultCorrect
				+ " AND LogDateTime > @latestWrongTime)"; 

			OleDbCommand selectCommand = new OleDbCommand(queryString, RenlaNexLogMDB.mdb);
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

			try
			{
				OleDbParameter parGerman = new OleDbParameter("@wordGerman", OleDbType.BSTR);
				OleDbParameter parThai = new OleDbParameter("@wordThai", OleDbType.BSTR);
				// in access-memo fields are not supported

				OleDbParameter parDateTime = new OleDbParameter("@latestWrongTime", OleDbType.Date);

				parGerman.Value = wordGerman;
				parThai.Value = wordThai;

				// This query runs first on the same open connection and supplies the lower time
				// bound.
				parDateTime.Value = latestWrongAnswer(wordGerman, wordThai);

				// add them

				selectCommand.Parameters.Add(parGerman);
				selectCommand.Parameters.Add(parThai);
				selectCommand.Parameters.Add(parDateTime);

				dataAdapter.SelectCommand = selectCommand;
				// OLE DB binds parameters by position, so they are added in the order of the
				// placeholders.
				rowCount = (int) dataAdapter.SelectCommand.ExecuteScalar();

				// if there is no wrong answer, return total number of correct answers for this item
				return rowCount;
			}
			catch (Exception e)
			{
				err = e;	
				return -1;
			}
			finally
			{	
				if (err != null)
					throw new Exception(err.Message, err);
			}

		}


		/// <summary> 
		/// Select the LogDateTime of the latest wrong answer given.
		/// </summary>
		/// <param name="wordGerman">German word as string.</param>
		/// <param name="wordThai">Thai word as string.</param>
		/// <returns>DateTime of the latest wrongAnswer.</returns>
		public DateTime latestWrongAnswer(string wordGerman, string wordThai)
		{
			Exception err = null;
			DateTime latestWrongDateTime;

			string queryString = "SELECT MAX(LogDateTime) FROM tblLog WHERE WordGerman = @wordGerman"
								+ " AND WordThai = @wordThai AND ResultID = " + RenlaNexLogMDB.resultWrong;


			OleDbCommand selectCommand = new OleDbCommand(queryString, RenlaNexLogMDB.mdb);
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

			try
			{
				OleDbParameter parGerman = new OleDbParameter("@wordGerman", OleDbType.BSTR);
				OleDbParameter parThai = new OleDbParameter("@wordThai", OleDbType.BSTR);
				// in access-memo fields are not supported

				parGerman.Value = wordGerman;
				parThai.Value = wordThai;
				// add them

				selectCommand.Parameters.Add(parGerman);
				selectCommand.Parameters.Add(parThai);
 
				dataAdapter.SelectCommand = selectCommand;

				// this one can be a null, if there was no error!
				object latestWrongAnswer = dataAdapter.SelectCommand.ExecuteScalar();

				// With no wrong answer MAX gives DBNull, whose text is empty.
				if (!latestWrongAnswer.ToString().Equals(""))
				{
					latestWrongDateTime = (DateTime) latestWrongAnswer;
				}
				else
				{	// make it seem to be a bit older
					// DateTime.MinValue lets every correct answer of the word count.
					latestWrongDateTime = new DateTime();
				}

				return latestWrongDateTime;
			}
			catch (Exception e)
			{
				err = e;	
				// Never returned, because finally throws when err is set.
				return new DateTime();
			}
			finally
			{	
				if (err != null)
					throw new Exception(err.Message, err);
			}
		}

		#endregion selection mode related functions


		#region new stuff

		/// <summary> 
		/// Reset the log to the state of the program export (empty, but with the right columns).
		/// </summary>
		/// <returns>void.</returns>


		public void resetLog()
		{
			// delete the RenlaNexLog.mdb in the personal Data folder of the current user
			// and copy the new RenlaNexLog.mdb from RenlaNex program folder

			try
			{
				string dataSourcePath = Path.Combine(_dataSourceFolder, _dataSourceFileName);

				// File.Delete raises no error when the file is missing, so a reset also works
				// without an existing log.
				File.Delete(dataSourcePath);

				// then copy file
				File.Copy(Path.Combine(Application.StartupPath, _dataSourceFileName), dataSourcePath);
			}
			catch (Exception e)
			{
				throw e;
			}
		}


		#endregion
	}
}

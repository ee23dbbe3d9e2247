/*
 * Builds a shuffled session table of unlearned vocabulary, renames its columns between language
 * names and the generic question, answer and hint names, and writes answer results to a log. The
 * table, word list, log and statistic are each created lazily on first access. Reset drops the
 * table, so the next read of RandomLearningTable or SessionMax reloads it through initialize.
 * Settings, the data folder and two flags are static and shared by every instance. checkSettings
 * carries user settings forward from an older settings folder and then saves them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ET_Learning
{
    public class LearningMode
    {
        public const string _dataSourceFileName = "RenlaNex_Vocabulary.xml";

        public const string columnNameQuestion = "question";
        public const string columnNameAnswer = "answer";
        public const string columnNameHint = "hint";
        public const string settingsFolderName = "JalbeTec";

        /// <summary>
        /// Session table. Null means it is not loaded yet, which makes the next read of
        /// RandomLearningTable or SessionMax call initialize.
        /// </summary>
        private DataTable _dataTable;
        /// <summary>
        /// Cached by DataSourceFolder and shared by every instance.
        /// </summary>
        private static string _dataSourceFolder = null;
        protected IRenlaNexLog _log;
        protected RenlaNexStatistic _statistic;

        private int _max;

        private DataView view;

        protected System.Resources.ResourceManager res = new System.Resources.ResourceManager("ET_Learning.Text", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Index 0 is the asked language and index 1 the expected answer; setColumnNames,
        /// resetColumnNames and logThis all read it this way.
        /// </summary>
        private string[] _translationDirection = new string[] { "german", "thai" };

        public static RenlaNexSettings sessionSettings = new RenlaNexSettings();

        public DataTable RandomLearningTable
        {
            get
            {
                if (_dataTable == null)
                {
                    initialize();
                }
                return _dataTable;
            }
        }

        public int SessionMax
        {
            get
            {
                if (_dataTable == null)
                {
                    initialize();
                }
                // Caps the session at the rows available, e.g. 20 set questions with 12 unlearned
                // rows gives 12.
                _max = (sessionSettings.NumberOfQuestions < _dataTable.Rows.Count ? sessionSettings.NumberOfQuestions : _dataTable.Rows.Count);
                return _max;
            }
        }

        public static string DataSourceFolder
        {
            get
            {
                if (_dataSourceFolder == null)
                {
                    // The user's Personal folder joined with the application's product name,
                    // computed once.
                    _dataSourceFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), System.Windows.Forms.Application.ProductName);
                }
                return _dataSourceFolder;
            }
        }

        public string[] TranslationDirection
        {
            get { return _translationDirection; }
            set { _translationDirection = value; }
        }

        private WordList _wordList;

        private WordList MyWordList
        {
            get
            {
                if (_wordList == null)
                {
                    _wordList = new WordList();
                }
                return _wordList;
            }
        }

        public IRenlaNexLog MyRenlaNexLog
        {
            get
            {
                if (_log == null)
                {
                    _log = new RenlaNexLogMDB();
                }
                return _log;
            }
        }

        public RenlaNexStatistic MyRenlaNexStatistic
        {
            get
            {
                if (_statistic == null)
                {
                    // Built from MyRenlaNexLog, so reading the statistic also creates the log when
                    // it is missing.
                    _statistic = new RenlaNexStatistic(MyRenlaNexLog);
                }
                return _statistic;
            }
        }

        private DataTable getSessionDataTable()
        {
            DataTable _dt = new DataTable();

            MyWordList.loadWordList();
            
            //Create Dataview Object to manipulate datatable
            view = new DataView((DataTable)MyWordList.dataSetVocabulary.tableVocabulary, "learned = 'false'", "", DataViewRowState.CurrentRows);
            // Keeps only rows whose learned field is 'false' and copies them into a new table, so
            // the shuffle below works on the copy rather than on the word list's table.
            _dt = view.ToTable();

            //Create a GUID column on the data table
            if (_dt != null)
            {
                // Added with only a name, so the column holds strings. Sorting the random GUID
                // text gives a random row order, and the copy through the sorted view below fixes
                // that order in a new table; the guid column stays in the result.
                _dt.Columns.Add("guid");

                //Assign GUID
                foreach (DataRow row in _dt.Rows)
                {
                    row["guid"] = Guid.NewGuid();
                }

                //Order by new GUID
                _dt.DefaultView.Sort = "guid ASC";
                _dt = _dt.DefaultView.ToTable();
            }

            return _dt;
        }

        /// <summary>
        /// Turns the generic names back into language names, e.g. with german and thai, question
        /// becomes german, answer becomes thai and hint becomes germanHint; setColumnNames is its
        /// inverse. Reading RandomLearningTable here loads the table first if needed.
        /// </summary>
        public void resetColumnNames()
        {
            foreach (DataColumn col in RandomLearningTable.Columns)
            {
                if (col.ColumnName.Equals(columnNameQuestion))
                {
                    col.ColumnName = TranslationDirection[0];
                }
                else if (col.ColumnName.Equals(columnNameAnswer))
                {
                    col.ColumnName = TranslationDirection[1];
                }
                else if (col.ColumnName.Equals(columnNameHint))
                {
                    col.ColumnName = TranslationDirection[0] + "Hint";
                }
            }
        }

        /// <summary>
        /// Maps the direction's columns to the generic names that askWord reads, e.g. with thai and
        /// german, thai becomes question, german becomes answer and thaiHint becomes hint. Columns
        /// matching neither entry keep their names.
        /// </summary>
        public void setColumnNames()
        {
            foreach (DataColumn col in RandomLearningTable.Columns)
            {
                if (col.ColumnName.Equals(TranslationDirection[0]))
                {
                    col.ColumnName = columnNameQuestion;
                }
                else if (col.ColumnName.Equals(TranslationDirection[1]))
                {
                    col.ColumnName = columnNameAnswer;
                }
                else if (col.ColumnName.Equals(TranslationDirection[0] + "Hint"))
                {
                    col.ColumnName = columnNameHint;
                }
            }
        }

        public bool dataSourceFound()
        {
            return File.Exists(Path.Combine(DataSourceFolder, _dataSourceFileName));
        }

        /// <summary>
        /// When the vocabulary file is missing, only its folder is created; the file itself is not
        /// written here. The log file check runs in either case.
        /// </summary>
        public void checkDataFiles()
        {
            try
            {
                string _dataSourcePath = Path.Combine(DataSourceFolder, _dataSourceFileName);

                if (!File.Exists(_dataSourcePath))
                {
                    Directory.CreateDirectory(DataSourceFolder);
                }

                MyRenlaNexLog.checkLogFile();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool thaiInstallCancelled = false;

        public static bool restarting = false;

        /// <summary>
        /// The table is assigned before setColumnNames reads RandomLearningTable, so that read
        /// finds it loaded and does not call initialize again.
        /// </summary>
        public void initialize()
        {
            _dataTable = getSessionDataTable();
            setColumnNames();
        }

        public void reset()
        {
            // Null makes the next table read reload and reshuffle the unlearned words.
            _dataTable = null;
            MyWordList.dataSetVocabulary.Clear();
        }

        public void logThis(int learningModeId, string question, string answer, string resultType)
        {
            try
            {
                //For logging purposes convert the test result to a number
                int userResult = (resultType.Equals("correct") ? 0 : (resultType.Equals("wrong") ? 1 : 2));

                // userResult is 0 for correct, 1 for wrong and 2 for any other text. With a
                // direction starting with german, the words go in as given with flag 0; otherwise
                // question and answer are swapped and the flag is 1. For the german and thai pair,
                // this puts the german word first either way.
                if (TranslationDirection[0].Equals("german"))
                {
                    MyRenlaNexLog.writeLog(learningModeId, question, answer, 0, userResult);
                }
                else
                {
                    MyRenlaNexLog.writeLog(learningModeId, answer, question, 1, userResult);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clears the log before the statistics built on it.
        /// </summary>
        public void resetLog()
        {
            //Reset log
            MyRenlaNexLog.reset();
            //Reset statistics
            MyRenlaNexStatistic.reset();
        }

        public void checkSettings()
        {
            // The carry-over and upgrade run only while the Upgraded flag is false; SetValues and
            // Save at the end run on every call.
            if (!sessionSettings.Upgraded)
            {
                try
                {
                    sessionSettings.Upgraded = false;
                    sessionSettings.Save();

                    string settingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), settingsFolderName);
                    DirectoryInfo settingsFolder = new DirectoryInfo(settingsPath);

                    if (settingsFolder.Exists)
                    {
                        string moduleName = System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name;
                        // Keyed by creation time, so the last entry is the newest matching folder
                        // and the one before it the next newest.
                        System.Collections.SortedList versionFolders = new System.Collections.SortedList();
                        DirectoryInfo[] folders = settingsFolder.GetDirectories();
                        foreach (DirectoryInfo di in folders)
                        {
                            // Matches folders whose names start with the assembly's module name,
                            // ignoring case.
                            if (di.Name.ToLower().StartsWith(moduleName.ToLower()))
                            {
                                versionFolders.Add(di.CreationTime, di.FullName);
                            }
                        }
                        // If two folders share a creation time, the Add above throws; with fewer
                        // than two matches, these lookups throw. Either way the empty catch skips
                        // the copy and the reload.
                        DirectoryInfo latest = new DirectoryInfo(versionFolders.GetByIndex(versionFolders.Count - 1).ToString());
                        DirectoryInfo previous = new DirectoryInfo(versionFolders.GetByIndex(versionFolders.Count - 2).ToString());
                        // Copies the files of each direct subfolder of the older folder into a
                        // same-named subfolder of the newest, overwriting existing files. Files at
                        // the older folder's top level and in deeper subfolders are not copied.
                        foreach (DirectoryInfo dir in previous.GetDirectories())
                        {
                            string targetPath = latest.CreateSubdirectory(dir.Name).FullName;
                            foreach (FileInfo file in dir.GetFiles())
                            {
                                file.CopyTo(Path.Combine(targetPath, file.Name), true);
                            }
                        }
                        sessionSettings.Reload();
                    }
                }
                catch
                {
                }

                try
                {
                    // Checked again after the reload above; once Upgrade has run, the flag is set
                    // and saved, so later calls skip both blocks.
                    if (!sessionSettings.Upgraded)
                    {
                        sessionSettings.Upgrade();
                        sessionSettings.Upgraded = true;
                        sessionSettings.Save();
                    }
                }
                catch
                {
                }
            }
            sessionSettings.SetValues();
            sessionSettings.Save();
        }
    }
}

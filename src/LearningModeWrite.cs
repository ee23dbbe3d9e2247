/*
 * Runs written questions one at a time from a session table, reading the row at RecordNumber
 * through the generic column names that setColumnNames assigns. It checks the typed reply against
 * the stored answer, ignoring case. askWord must run before checkAnswer, so that the answer
 * belongs to the current row.
 */
using System;
using System.Data;

namespace ET_Learning
{
    public class LearningModeWrite : LearningMode
    {
        public const int learningModeId = 0001;
        public string _question = "";
        public string _answer = "";
        public string _hint = "";

        private DataTable _sessionLearningTable;
        private int _recordNumber;

        public DataTable SessionLearningTable
        {
            get { return _sessionLearningTable; }
            set { _sessionLearningTable = value; }
        }

        public int RecordNumber
        {
            get { return _recordNumber; }
            set { _recordNumber = value; }
        }

        public string Answer
        {
            get { return _answer; }
        }

        public string Question
        {
            get { return _question; }
        }

        public string askWord()
        {
            DataRow currentRow = SessionLearningTable.Rows[RecordNumber];
            _question = (string)currentRow[LearningMode.columnNameQuestion];
            _answer = (string)currentRow[LearningMode.columnNameAnswer];
            // A DBNull hint becomes an empty string through ToString, so only non-empty values
            // reach the cast.
            _hint = (currentRow[LearningMode.columnNameHint].ToString() != "" ? (string)currentRow[LearningMode.columnNameHint] : "");
            return _question; 
        }

        public bool checkAnswer(string userAnswer)
        {
            // Case-insensitive comparison, e.g. Haus matches haus; before any askWord call the
            // stored answer is empty.
            bool isCorrect = String.Compare(userAnswer, _answer, true) == 0;
            return isCorrect;
        }
    }
}

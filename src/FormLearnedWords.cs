/*
 * Shows the vocabulary table in a grid filtered by the expression passed to the constructor, with
 * the word and remark columns read-only, and writes edits back through the word list. Load binds a
 * DataView over the word list's table and labels the columns from the session settings and the
 * Text resources. The check box sets the learned flag on every shown row at once. Save writes and
 * accepts the changes before closing, so the closing handler only asks the user when edits are
 * still pending.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ET_Learning
{
    public partial class FormLearnedWords : Form
    {
        private const string _dataSourceFileName = "RenlaNex_Vocabulary.xml";

        /// <summary>
        /// Created on first use by MyWordList, so every handler works on the same word list and
        /// data set.
        /// </summary>
        private WordList _wordList;
        /// <summary>
        /// The grid is bound to this view, so grid edits land in the table's rows, which HasChanges
        /// checks on closing.
        /// </summary>
        private DataView view;
        private string _filter;
        /// <summary>
        /// Assigned in Load and read again by the check box and closing handlers.
        /// </summary>
        private System.Resources.ResourceManager res;
        private static string _dataSourceFolder = LearningMode.DataSourceFolder;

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

        /// <summary>
        /// The filter is only stored here; it is applied when Load builds the view.
        /// </summary>
        public FormLearnedWords(string filter)
        {
            _filter = filter;

            InitializeComponent();
        }

        /// <summary>
        /// Initializes the form's controls, loading data etc.
        /// </summary>
        private void FormLearnedWords_Load(object sender, EventArgs e)
        {
            // Binding happens only while the grid has no data source, so the list is never loaded
            // or bound twice.
            if (this.dataGridLearnedWords.DataSource == null)
            {
                try
                {
                    res = new System.Resources.ResourceManager("ET_Learning.Text",
                                                            System.Reflection.Assembly.GetExecutingAssembly());

                    // The list must be loaded before the view is built, because the view wraps its
                    // vocabulary table; the empty sort keeps table order and CurrentRows leaves
                    // out deleted rows.
                    MyWordList.loadWordList();

                    // Data binding
                    this.view = new DataView(MyWordList.dataSetVocabulary.tableVocabulary, _filter, "", DataViewRowState.CurrentRows);
                    this.dataGridLearnedWords.DataSource = this.view;
                    // The word and remark columns are locked; the learned column is not locked
                    // here.
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanColumn.ColumnName].ReadOnly = true;
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiColumn.ColumnName].ReadOnly = true;

                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanHintColumn.ColumnName].ReadOnly = true;
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiHintColumn.ColumnName].ReadOnly = true;

                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.learnedColumn.ColumnName].SortMode = DataGridViewColumnSortMode.Automatic;

                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanColumn.ColumnName].HeaderText = LearningMode.sessionSettings.MyLanguage;
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiColumn.ColumnName].HeaderText = LearningMode.sessionSettings.ReplaceThaiLanguage;
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.learnedColumn.ColumnName].HeaderText = res.GetString("word_list_learned_column_heading");
                    // The remark heading resource is a format string whose placeholder takes the
                    // language name, so each remark column names its own language.
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiHintColumn.ColumnName].HeaderText = String.Format(res.GetString("word_list_remark_column_heading"), LearningMode.sessionSettings.ReplaceThaiLanguage);
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanHintColumn.ColumnName].HeaderText = String.Format(res.GetString("word_list_remark_column_heading"), LearningMode.sessionSettings.MyLanguage);

                    this.dataGridLearnedWords.AllowUserToAddRows = false;
                    this.dataGridLearnedWords.AllowUserToDeleteRows = false;

                    int dataGridWidth = this.dataGridLearnedWords.Width;
                    int learnedColumnWidth = 60;
                    int remarkColumnWidth = 60;
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.learnedColumn.ColumnName].Width = learnedColumnWidth;
                    // Each word column gets half of what remains after the learned column and one
                    // remark allowance; a 600-pixel grid gives (600 - 60 - 60) / 2 = 240. Each
                    // remark column is 60 pixels wide.
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanColumn.ColumnName].Width = (dataGridWidth - learnedColumnWidth - remarkColumnWidth) / 2;
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiColumn.ColumnName].Width = (dataGridWidth - learnedColumnWidth - remarkColumnWidth) / 2;
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiHintColumn.ColumnName].Width = remarkColumnWidth;
                    this.dataGridLearnedWords.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanHintColumn.ColumnName].Width = remarkColumnWidth;
                    // The check box starts checked, so its text offers the opposite action.
                    this.cbCheckAll.Text = res.GetString("uncheck_all_learned");
                }
                catch (Exception ex)
                {
                    // A failure while loading or binding is shown as a message and the form stays
                    // open.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Event handler for "Save" button. Writes all changes to the file and closes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Writing comes first; if it throws, AcceptChanges and Close are skipped and the
                // edits stay pending.
                MyWordList.saveWordList();
                // Accepting clears HasChanges, so the closing handler triggered by Close lets the
                // form go without asking.
                MyWordList.dataSetVocabulary.AcceptChanges();
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only rows the grid shows, those that passed the filter, are changed; rows hidden by
            // the filter keep their value.
            for (int i = 0; i < this.dataGridLearnedWords.Rows.Count; i++)
            {
                this.dataGridLearnedWords.Rows[i].Cells["learned"].Value = cbCheckAll.Checked;
            }
            // The text names what the next click does: checked offers unchecking all, unchecked
            // offers checking all.
            this.cbCheckAll.Text = this.cbCheckAll.Checked ? res.GetString("uncheck_all_learned") : res.GetString("check_all_learned");
        }

        private void FormLearnedWords_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Cancel button; with nothing pending the form
            // closes without a prompt.
            if (MyWordList.dataSetVocabulary.HasChanges())
            {
                string message = res.GetString("changes_not_saved_message");
                string messageCaption = res.GetString("changes_not_saved_caption");
                    MessageBoxButtons messageButtons = MessageBoxButtons.YesNo;
                // Button2, No, is the default, so pressing Enter keeps the form open.
                DialogResult result = MessageBox.Show(message, messageCaption, messageButtons,
                                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                // Any answer but Yes cancels the close; Yes discards the pending edits with
                // RejectChanges, returning the shared data set to its last accepted state, and the
                // form closes.
                if (result != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
                else
                {
                    MyWordList.dataSetVocabulary.RejectChanges();
                }
            }
        }
    }
}

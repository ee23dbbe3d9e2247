using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ET_Learning
{
    public partial class FormCustomizeWordList : Form
    {
        // Constants

        const int maxImportColumns = 4;


        // Fields

        private ResourceManager res;

        // The WordList loaded into the DataGridView, which can then be edited.
        private WordList _wordList;

        private System.Data.DataView view;
        /// <summary>
        /// These set both the on-screen order and the export order, since export sorts by
        /// DisplayIndex.
        /// </summary>
        private int germanColumnDisplayIndex = 0;
        private int thaiColumnDisplayIndex = 1;
        private int learnedColumnDisplayIndex = 4;
        private int germanHintColumnDisplayIndex = 2;
        private int thaiHintColumnDisplayIndex = 3;

        private bool saved = false;   // Shows whether the user has saved the data or not.

        // For the screen keyboard:
        private OnScreenKeyboard thaiKeyboard;
        SetInputLanguage inputLanguage; 

        // Property for possible Refactoring: "MyWordList"
        private WordList MyWordList
        {
            get
            {
                // Created on first access and again after Reset clears the field.
                if (_wordList == null)
                {
                    _wordList = new WordList();
                }
                return _wordList;
            }
        }


        // Events

        // Raised when the form closes after the data was saved.
        public event EventHandler DataSaved;
        // Raised when the form closes without saving.
        public event EventHandler DataNotSaved;


        // Constructor

        public FormCustomizeWordList()
        {
            this.res = new ResourceManager("ET_Learning.Text", Assembly.GetExecutingAssembly());
            InitializeComponent();
        }


        // Methods

        // When loading the form:
        private void formEditWordList_Load(object sender, EventArgs e)
        {
            // Setting Checked here raises CheckedChanged, which writes the same value back to the
            // session settings.
            cbOnScreenKeyboard.Checked = LearningMode.sessionSettings.UseScreenKeyboard;

            toolTipBtnPaste.SetToolTip(btnPaste, this.res.GetString("btnPaste_toolTip"));
            toolTipBtnExport.SetToolTip(btnExport, this.res.GetString("btnExport_toolTip"));

            thaiKeyboard = new OnScreenKeyboard();
            inputLanguage = new SetInputLanguage();

            this.Reset();
        }

        // Save changes and close form
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If saving throws, AcceptChanges and Close are skipped, so the edits stay
                // pending, the form stays open and the discard prompt still applies.
                MyWordList.saveWordList();

                // Accept changes of the DataSet (dataGridVocabulary included)
                MyWordList.dataSetVocabulary.AcceptChanges();

                this.saved = true;

                // AcceptChanges has already run, so HasChanges is false in FormClosing and a saved
                // close never shows the discard prompt; saved is set first so FormClosed raises
                // DataSaved.
                this.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        // Wrap event invocations inside a protected virtual method
        // to allow derived classes to override the event invocation behavior
        protected virtual void OnDataSaved(EventArgs e)
        {
            // Copies the event to a temporary variable to be thread-safe 
            // and make sure it is not null after check and before raising the event.
            EventHandler temp = DataSaved;

            if (temp != null)
            {
                temp(this, e);
            }
        }

        protected virtual void OnDataNotSaved(EventArgs e)
        {
            // Copies the event to a temporary variable to be thread-safe 
            // and make sure it is not null after check and before raising the event.
            EventHandler temp = DataNotSaved;

            if (temp != null)
            {
                temp(this, e);
            }
        }

        // Switch the input language for every current cell in the DataGridView
        // (Changes only occur if a new cell or row is entered)
        private void dataGridVocabulary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This handler also runs on cell clicks and double-clicks, so the input language
                // is reselected on every click. Cells in the learned column leave the language
                // unchanged.
                if (this.dataGridVocabulary.CurrentCell.ColumnIndex == this.dataGridVocabulary.Columns["german"].Index ||
                    this.dataGridVocabulary.CurrentCell.ColumnIndex == this.dataGridVocabulary.Columns["germanHint"].Index)
                {
                    inputLanguage.chooseInputLang("notThai");
                }
                else if (this.dataGridVocabulary.CurrentCell.ColumnIndex == this.dataGridVocabulary.Columns["thai"].Index ||
                         this.dataGridVocabulary.CurrentCell.ColumnIndex == this.dataGridVocabulary.Columns["thaiHint"].Index)
                {
                    inputLanguage.checkThaiKeyboard();
                }
            }
            catch (Exception exc)
            {
                // Shows the inner exception when there is one, since that usually carries the
                // underlying cause.
                MessageBox.Show((exc.InnerException ?? exc).ToString());
            }
        }


        // Error Handling if storing a new row was canceled (DataError):
        private void dataGridVocabulary_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The error dialog is skipped while Cancel has focus, so closing with an incomplete
            // new row does not first show a data error.
            if (this.ActiveControl != btnCancel)
            {
                string errorMessage = e.Exception.Message;
                string errorCaption = this.res.GetString("data_error_caption");
                MessageBox.Show(errorMessage, errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // If error in typed in cell caused by a NoNullAllowedException, change current cell to the first one (german/thai) that is still empty:
                // The match is exact, so subclasses are not handled.
                if (e.Exception.GetType().Equals(typeof(System.Data.NoNullAllowedException)))
                {
                    // DBNull.ToString() returns an empty string, so an unfilled cell compares
                    // equal to "".
                    if (this.dataGridVocabulary[this.dataGridVocabulary.Columns["german"].Index, e.RowIndex].Value.ToString().Equals(""))
                    {
                        this.dataGridVocabulary.CurrentCell = this.dataGridVocabulary[this.dataGridVocabulary.Columns["german"].Index, e.RowIndex];
                    }
                    else if (this.dataGridVocabulary[this.dataGridVocabulary.Columns["thai"].Index, e.RowIndex].Value.ToString().Equals(""))
                    {
                        this.dataGridVocabulary.CurrentCell = this.dataGridVocabulary[this.dataGridVocabulary.Columns["thai"].Index, e.RowIndex];
                    }
                    
                    // Only for missing-value errors is the failing operation cancelled; other
                    // errors are shown and then left to the grid.
                    e.Cancel = true;   // Cancel Exception
                }
            }
        }

        // Option: on-screen keyboard via menu item
        private void onScreenKeyboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            LearningMode.sessionSettings.UseScreenKeyboard = menuItem.Checked;
        }
            
        // Option: on-Screen-Keyboard for Thai input:
        private void cbOnScreenKeyboard_CheckedChanged(object sender, EventArgs e)
        {
            LearningMode.sessionSettings.UseScreenKeyboard = cbOnScreenKeyboard.Checked;
        }

        // When closing form without saving: ask whether to close and discard the changes
        private void FormCustomizeWordList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On session restart: No alert
            if (!LearningMode.restarting)
            {
                // If any changes were made (so it does not ask every time user closes the form):
                if (MyWordList.dataSetVocabulary.HasChanges())
                {
                    // Alert message for not saving:
                    string message = this.res.GetString("changes_not_saved_message");
                    string caption = this.res.GetString("changes_not_saved_caption");
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button2);
                    // No is the default button, so Enter keeps the form open; any answer other
                    // than Yes cancels the close.
                    if (result != System.Windows.Forms.DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        // When closing form: Fire event
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void FormCustomizeWordList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // saved is set only by a successful save and reset here before DataSaved is raised.
            if (saved)
            {
                // Reset field used to blocked alerts
                this.saved = false;
                
                // Inform MainForm to update its data accordingly
                this.OnDataSaved(new EventArgs());
            }
            else
            {
                this.OnDataNotSaved(new EventArgs());
            }
            
            // The form is disposed even when shown modally, so an instance cannot be shown again
            // after closing.
            Dispose();
        }


        // Import tab-delimited words from clipboard into DataGridView
        private void btnPaste_Click(object sender, EventArgs e)
        {
            this.importTabDelimitedData();
            // The button stays disabled until the form is activated again and the clipboard is
            // re-checked.
            this.btnPaste.Enabled = false;

        }



        private void FormCustomizeWordList_Activated(object sender, EventArgs e)
        {
            bool buttonPasteEnabled = false;

            IDataObject clipboardData = System.Windows.Forms.Clipboard.GetDataObject();

            try
            {
                // A comma-separated format on the clipboard is taken as the sign of spreadsheet
                // data, but the rows are read from the Unicode text form, split on tabs.
                if (clipboardData.GetDataPresent(DataFormats.CommaSeparatedValue))
                {
                    string strRecords = clipboardData.GetData(DataFormats.UnicodeText).ToString();
                    // Environment.NewLine has no regex metacharacters, so this is a plain split on
                    // line breaks; a trailing break yields an empty last entry, which is skipped
                    // below.
                    string[] strRows = Regex.Split(strRecords, System.Environment.NewLine);
                    string[] strColumns;

                    foreach (string strRow in strRows)
                    {
                        if (strRow == null || strRow == "")
                        { continue; }
                        strColumns = strRow.TrimEnd('\t').Split('\t');
                        // Trailing tabs are trimmed first, so "Haus\tHaus2\t\t" counts as 2
                        // columns. Paste is enabled if any row has 2 to 4 columns.
                        if (strColumns.GetUpperBound(0) <= 3 & strColumns.GetLength(0) >= 2) { buttonPasteEnabled = true; }
                    }
                }
                btnPaste.Enabled = buttonPasteEnabled;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        // Export words current form data to CSV-File by user input (UTF-16)        
        private void btnExport_Click(object sender, EventArgs e)
        {
            saveFileDialogBtnExport.InitialDirectory = LearningMode.DataSourceFolder;
            // Suggests the product name as the file name inside the data folder; the dialog adds
            // .csv as default extension.
            saveFileDialogBtnExport.FileName = Application.ProductName + ".csv";

            if (saveFileDialogBtnExport.ShowDialog() == DialogResult.OK)
            {
                this.exportToCSV(saveFileDialogBtnExport.FileName);
            }
        }

        // Reset Form (use current file)
        public void Reset()
        {
            try
            {
                // Clearing the field makes MyWordList create a new WordList, so reloading discards
                // every unsaved edit.
                _wordList = null;

                MyWordList.loadWordList();

                view = MyWordList.dataSetVocabulary.tableVocabulary.DefaultView;
                // The grid generates its columns from the view, so the columns below are found by
                // the table's column names.
                this.dataGridVocabulary.DataSource = view;

                // Set column properties
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanColumn.ColumnName].DisplayIndex = this.germanColumnDisplayIndex;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiColumn.ColumnName].DisplayIndex = this.thaiColumnDisplayIndex;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.learnedColumn.ColumnName].DisplayIndex = this.learnedColumnDisplayIndex;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanHintColumn.ColumnName].DisplayIndex = this.germanHintColumnDisplayIndex;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiHintColumn.ColumnName].DisplayIndex = this.thaiHintColumnDisplayIndex;

                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanColumn.ColumnName].HeaderText = LearningMode.sessionSettings.MyLanguage;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiColumn.ColumnName].HeaderText = LearningMode.sessionSettings.ReplaceThaiLanguage;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.learnedColumn.ColumnName].HeaderText = res.GetString("word_list_learned_column_heading");
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiHintColumn.ColumnName].HeaderText = string.Format(res.GetString("word_list_remark_column_heading"), LearningMode.sessionSettings.ReplaceThaiLanguage);
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanHintColumn.ColumnName].HeaderText = string.Format(res.GetString("word_list_remark_column_heading"), LearningMode.sessionSettings.MyLanguage);
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.learnedColumn.ColumnName].SortMode = DataGridViewColumnSortMode.Automatic;

                int dgwWidth = dataGridVocabulary.Width;

                // Note: there is space for scrollbar, gripper and padding that should not get columns width.
                int dgwLearnedWidth = 60;
                // Reserved for scrollbar, row header and padding so the four text columns fit
                // without horizontal scrolling.
                int dwvAdjust = 60;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.learnedColumn.ColumnName].Width = dgwLearnedWidth;

                // Each text column gets a quarter of what remains after the learned column and the
                // reserve, e.g. (700 - 60 - 60) / 4 = 145; integer division drops the remainder.
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanColumn.ColumnName].Width = (dgwWidth - dgwLearnedWidth - dwvAdjust) / 4;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiColumn.ColumnName].Width = (dgwWidth - dgwLearnedWidth - dwvAdjust) / 4;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.thaiHintColumn.ColumnName].Width = (dgwWidth - dgwLearnedWidth - dwvAdjust) / 4;
                this.dataGridVocabulary.Columns[MyWordList.dataSetVocabulary.tableVocabulary.germanHintColumn.ColumnName].Width = (dgwWidth - dgwLearnedWidth - dwvAdjust) / 4;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        // Import data from clipboard to dataGridView
        private void importTabDelimitedData()
        {
            IDataObject clipboardData = System.Windows.Forms.Clipboard.GetDataObject();

            if (clipboardData.GetDataPresent(DataFormats.CommaSeparatedValue))
            {
                string strRecords = clipboardData.GetData(DataFormats.UnicodeText).ToString();
                string[] strRows = Regex.Split(strRecords, System.Environment.NewLine);
                int failures = 0;
                int insertChances = 0;
                string[] strColumns;

                foreach (string strRow in strRows)
                {
                    if (strRow == null || strRow == "") { continue; }
                    // Only non-empty rows count as attempts, so blank lines never count as
                    // failures.
                    insertChances++;

                    // At most 4 columns: studyWord (german), answerWord (thai), german remark, thai remark
                    strColumns = strRow.TrimEnd('\t').Split('\t');
                    // Rows with more than 4 columns count as failures. Rows with fewer than 2
                    // columns also fail below, because both words must be non-empty.
                    if (strColumns.GetUpperBound(0) <= 3)
                    {
                        try
                        {
                            // start inserting rows
                            string strGermanWord = "";
                            string strThaiWord = "";
                            string strGermanOption = "";
                            string strThaiOption = "";

                            // Need to check if at least SchlagwortSprache1 and SchlagwortSprache2 are not NULL
                            if (strColumns.GetLength(0) >= 1)
                            {
                                strGermanWord = strColumns.GetValue(0).ToString();
                            }

                            if (strColumns.GetLength(0) >= 2)
                            {
                                strThaiWord = strColumns.GetValue(1).ToString();
                            }

                            if (strColumns.GetLength(0) >= 3)
                            {
                                strGermanOption = strColumns.GetValue(2).ToString();
                            }

                            // The column check above caps the count at 4, so this is the last
                            // possible column.
                            if (strColumns.GetLength(0) == 4)
                            {
                                strThaiOption = strColumns.GetValue(3).ToString();
                            }

                            if (!string.IsNullOrEmpty(strGermanWord) && !string.IsNullOrEmpty(strThaiWord))
                            {
                                MyWordList.dataSetVocabulary.tableVocabulary.AddtableVocabularyRow(strGermanWord, strThaiWord, false, strGermanOption, strThaiOption);

                                // Jump to last row (past filter)
                                int indexLastRow = this.dataGridVocabulary.Rows.GetLastRow(DataGridViewElementStates.Visible);
                                // When the grid allows adding rows, the last visible row is the
                                // empty new-row placeholder, so the row one above it is the one
                                // just added.
                                this.dataGridVocabulary.CurrentCell = this.dataGridVocabulary.Rows[indexLastRow-1].Cells[0];
                            }
                            else
                            {
                                failures++;
                            }
                        }
                        // The row violates a constraint of the table.
                        catch (System.Data.ConstraintException)
                        {
                            failures++;
                        }
                    }
                    else
                    {
                        failures++;
                    }
                }

                if (failures > 0)
                {
                    // The arguments are inserted, failed and non-empty rows; 5 non-empty rows with
                    // 1 too wide gives 4, 1, 5.
                    string message = String.Format(res.GetString("errExcelImportWords"), (insertChances - failures).ToString(), failures.ToString(), insertChances.ToString());
                    MessageBox.Show(message, this.res.GetString("ErrCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                }
                else
                {
                    // display success-message
                    string message = String.Format(res.GetString("successExcelImportWords"), (insertChances - failures).ToString());
                    MessageBox.Show(message, @"", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        // Updated version of UTF16 - .csv export using stream write
        private void exportToCSV(string filePath)
        {
            StreamWriter sw = null;
            try
            {
                // false overwrites an existing file; Encoding.Unicode writes UTF-16 little-endian
                // with a byte order mark.
                sw = new StreamWriter(filePath, false, Encoding.Unicode);

                // Columns header
                SortedList slHeaderIndex = new SortedList();
                int colCount;

                // In case columns are reordered, the correct order needs to be preserved.
                for (colCount = 0; colCount < dataGridVocabulary.Columns.Count; colCount++)
                {
                    // DisplayIndex values are distinct within a grid, so Add never hits a
                    // duplicate key, and SortedList iterates them in ascending on-screen order.
                    slHeaderIndex.Add(dataGridVocabulary.Columns[colCount].DisplayIndex, dataGridVocabulary.Columns[colCount].HeaderText);
                }

                int slCounter = 0;
                foreach (DictionaryEntry de in slHeaderIndex)
                {
                    // Header entries are enclosed in '"' and separated by tabs
                    sw.Write("\"" + de.Value + "\"");
                    if (slCounter++ < slHeaderIndex.Count - 1) { sw.Write("\t"); }
                }
                sw.Write(sw.NewLine);

                // Rows
                int rowCount;
                for (rowCount = 0; rowCount < dataGridVocabulary.Rows.Count; rowCount++)
                {
                    DataGridViewRow dgvr = dataGridVocabulary.Rows[rowCount];
                    if (dgvr.IsNewRow) { continue; }

                    // Need to sort columns now.
                    SortedList slRow = new SortedList();
                    
                    for (colCount = 0; colCount < dataGridVocabulary.Columns.Count; colCount++)
                    {
                        // Appending "" turns null and DBNull into an empty string; the learned
                        // flag is written as True or False.
                        slRow.Add(dataGridVocabulary.Columns[colCount].DisplayIndex, dgvr.Cells[colCount].Value + "");
                    }

                    slCounter = 0;
                    foreach (DictionaryEntry de in slRow)
                    {
                        string strCellEntry = de.Value + "";

                        // Cell entries are enclosed in '"', so any '"' inside an entry is doubled ('""').
                        if (!string.IsNullOrEmpty(strCellEntry))
                        {
                            // Doubling quotes keeps a cell intact inside its enclosing quotes: He
                            // said "hi" becomes "He said ""hi""".
                            strCellEntry = strCellEntry.Replace("\"", "\"\"");
                        }
                            
                        sw.Write("\"" + strCellEntry + "\"");
                        
                        if (slCounter++ < slRow.Count - 1) { sw.Write("\t"); }
                    }
                    sw.Write(sw.NewLine);
                }                                              
            }
            catch (Exception e)
            {
                // Only the message is shown; whatever was written before the error remains in the
                // file, which is closed in finally.
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Finalize the file
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
    }
}

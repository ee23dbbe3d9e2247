/*
 * Shows a modal settings dialog that loads a RenlaNexSettings object into its controls when the
 * form loads, keeps each track bar and its numeric text box in step, and writes the controls back
 * to the settings on Save. Closing the form compares the controls with the stored settings and
 * asks for confirmation if they differ; because Save updates the settings first, a saved form
 * closes without a prompt. Changing the number of correct answers runs updateLearnedStates, which
 * asks RenlaNexStatistic which words cross the new threshold, flips their learned flag through
 * updateWordList and raises WordListChanged. The reset button clears the log and marks every
 * learned word as unlearned.
 */
using System;
using System.Data;
using System.Drawing;
using System.Configuration;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;


namespace ET_Learning
{
	/// <summary>
	/// User options form.
	/// </summary>
	public partial class FormRenlaNexSettings : Form
	{
		#region fields

    	/// <summary>
    	/// Key looked up in the appSettings section by replaceThai().
    	/// </summary>
    	public const string settingReplaceThai = "replaceThai";
    	/// <summary>
    	/// Created in each constructor and replaced with a fresh instance by the reset button;
    	/// updateLearnedStates reads it through checkLogFile and RenlaNexStatistic.
    	/// </summary>
    	private IRenlaNexLog _log = null;
    	/// <summary>
    	/// Rebuilt on every threshold change, always with the lower value first and the higher
    	/// value second.
    	/// </summary>
    	private RenlaNexStatistic _statistic;
    	private WordList _wordList = null;
    	/// <summary>
    	/// Set only by the second constructor and read once in the Load handler.
    	/// </summary>
    	private bool _selectLanguage = false;
    	
    	/// <summary>
    	/// Raised after the vocabulary file has been rewritten, so listeners can reload their word
    	/// lists.
    	/// </summary>
    	public event EventHandler WordListChanged;

    	// Current user settings
    	RenlaNexSettings currentSettings = new RenlaNexSettings();
    	
    	// Set the input language
		SetInputLanguage inputLang = new SetInputLanguage();
		
		// resource manager
        ResourceManager res = new ResourceManager("ET_Learning.Text", Assembly.GetExecutingAssembly());
		      
		#endregion fields

		#region constructors
		
		/// <summary>
		/// Constructor
		/// </summary>
		public FormRenlaNexSettings()
		{
			// The designer controls must exist before InitializeComponentMe fills the combo box
			// and overwrites the designer ranges with the configured ones.
			InitializeComponent();
			InitializeComponentMe();
			_log = new RenlaNexLogMDB();
			
	        // Runs before Load, so ReplaceThaiLanguage is already set when the Load handler builds
	        // lblToThai and the rbThaiGerman caption.
	        replaceThai();
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="selectLanguage">True to highlight the text in tbMyLangauge when the form loads. False otherwise.</param>
		public FormRenlaNexSettings(bool selectLanguage)
		{
			InitializeComponent();
			InitializeComponentMe();
			this._log = new RenlaNexLogMDB();
			// Only this constructor can turn on selecting the language text at load time.
			this._selectLanguage = selectLanguage;

	        replaceThai();
		}
		
		#endregion constructor

		#region methods

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponentMe() 
		{
            // Initialize the thai font size combo box: its values will go from Properties.Settings.Default.thaiFontSizeMin
            // to Properties.Settings.Default.thaiFontSizeMax, increasing 2 by 2.
            int fontSize = Properties.Settings.Default.thaiFontSizeMin;
            // For example, a minimum of 10 and a maximum of 16 give the items 10, 12, 14 and 16;
            // with a maximum of 15 the list stops at 14.
            int fontSizeMax = Properties.Settings.Default.thaiFontSizeMax;
            while (fontSize <= fontSizeMax)
            {
                // Items are added as boxed ints, so the Load handler can select one by assigning
                // the int from the settings.
                this.cbThaiFontSize.Items.Add(fontSize);
                fontSize += 2;
            }

            // The text box and the track bar get the same bounds, so a number accepted by one is
            // also valid for the other.
            tbNumberOfQuestions_Number.Minimum = Properties.Settings.Default.numberOfWordsMin;
            tbNumberOfQuestions_Number.Maximum = Properties.Settings.Default.numberOfWordsMax;
            trbNumberOfQuestions.Minimum = Properties.Settings.Default.numberOfWordsMin;
            trbNumberOfQuestions.Maximum = Properties.Settings.Default.numberOfWordsMax;

            tbCorrectAnswersNumber.Minimum = Properties.Settings.Default.numberOfCorrectsMin ;
            tbCorrectAnswersNumber.Maximum = Properties.Settings.Default.numberOfCorrectsMax;
            trbNumberOfCorrectAnswers.Minimum = Properties.Settings.Default.numberOfCorrectsMin;
            trbNumberOfCorrectAnswers.Maximum = Properties.Settings.Default.numberOfCorrectsMax;
        }
		
		/// <summary>
		/// True if the form has changes. False otherwise.
		/// </summary>
		private bool formHasChanges() 
		{
			string trans_dir;
			// The chosen direction is stored as the Tag string of the checked radio button, the
			// same way btnSave_Click stores it.
			if (this.rbGermanThai.Checked)
			{
				trans_dir = this.rbGermanThai.Tag.ToString();
			}
			else
			{
				trans_dir = this.rbThaiGerman.Tag.ToString();
			}
			// Compares each control with the stored settings; after Save copies the controls into
			// currentSettings, this returns false and the closing prompt is skipped.
			return this.rbUseScreenKeyboard.Checked != currentSettings.UseScreenKeyboard ||
								trbNumberOfQuestions.Value != currentSettings.NumberOfQuestions ||
								Convert.ToInt32(cbThaiFontSize.SelectedItem.ToString()) != currentSettings.ThaiFontSize ||
								trans_dir != currentSettings.TranslationDirection ||
								trbNumberOfCorrectAnswers.Value != currentSettings.NumberOfCorrectAnswers ||
								tbMyLanguage.Text != currentSettings.MyLanguage;
		}

        private void tbMyLanguage_TextChanged(object sender, EventArgs e)
        {
            // The caption for the Thai-to-own-language option is rebuilt on each keystroke, with
            // the replacement language and the typed text passed as the two format arguments.
            rbThaiGerman.Text = String.Format(res.GetString("translation_direction_from_thai"), currentSettings.ReplaceThaiLanguage, tbMyLanguage.Text);
        }

        protected virtual void OnWordListChanged(EventArgs e)
        {
            // The null check skips the raise when nothing has subscribed.
            if (WordListChanged != null)
            {
                WordListChanged(this, e);
            }

        }
		#endregion methods

		#region event handlers
		
		
		/// <summary>
		/// Save user settings.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Values are copied into currentSettings before the form closes, so formHasChanges
			// sees no difference when FormClosing runs.
			currentSettings.UseScreenKeyboard = this.rbUseScreenKeyboard.Checked;
			currentSettings.NumberOfQuestions = trbNumberOfQuestions.Value;
			currentSettings.MyLanguage = this.tbMyLanguage.Text;
			currentSettings.ThaiFontSize = Convert.ToInt32(cbThaiFontSize.SelectedItem.ToString());
			
			if (this.rbGermanThai.Checked)
			{
				currentSettings.TranslationDirection = this.rbGermanThai.Tag.ToString();
			}
			else
			{
				currentSettings.TranslationDirection = this.rbThaiGerman.Tag.ToString();
			}
			
			// NumberOfCorrectAnswers is not assigned here; updateLearnedStates sets it only once
			// the user confirms or no words are affected, and otherwise resets the track bar to
			// the old value, which again matches the settings.
			if (currentSettings.NumberOfCorrectAnswers != trbNumberOfCorrectAnswers.Value)
			{
				int oldValue = currentSettings.NumberOfCorrectAnswers;
				int newValue = trbNumberOfCorrectAnswers.Value;
				this.updateLearnedStates(oldValue, newValue);
			}

			currentSettings.Save();

			// Setting DialogResult and then calling Close both go through FormClosing, which finds
			// no changes at this point.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		
		/// <summary>
		/// This method initializes the options form.
		/// </summary>
		private void formUserOptions_Load(object sender, EventArgs e)
		{
			// set data input method
			if (!this.currentSettings.UseScreenKeyboard)
		    {
		    	// Radio buttons in one group box uncheck each other, so checking one of them is
		    	// enough.
		    	this.rbDontUseScreenKeyboard.Checked = true;
		    }
		    else
		    {
		    	this.rbUseScreenKeyboard.Checked = true;
		    }
		    
		    // set translation direction
		    if (this.currentSettings.TranslationDirection.Equals(rbGermanThai.Tag.ToString()))
		    {
		    	this.rbGermanThai.Checked = true;
		    }
		    else
		    {
		    	this.rbThaiGerman.Checked = true;
		    }

		    // set number of questions
		    this.trbNumberOfQuestions.Value = currentSettings.NumberOfQuestions;
		    // Setting Value in code does not raise Scroll, so the text boxes below are filled by
		    // hand.
		    this.trbNumberOfCorrectAnswers.Value = currentSettings.NumberOfCorrectAnswers;
		    // Assigning Text raises TextChanged, which writes the same value back to the track bar
		    // and leaves it unchanged.
		    this.tbNumberOfQuestions_Number.Text = trbNumberOfQuestions.Value.ToString();
        	this.tbCorrectAnswersNumber.Text = trbNumberOfCorrectAnswers.Value.ToString();
            
        	this.lblThaiFontSize.Text = this.res.GetString("thai_beispiel");
        	this.cbThaiFontSize.SelectedItem = currentSettings.ThaiFontSize;
        	
        	this.tbMyLanguage.Text = this.currentSettings.MyLanguage;
        	
        	// Focuses the language box and selects its whole text so typing replaces it.
        	if (_selectLanguage)
        	{
        		this.tbMyLanguage.Select();
        		this.tbMyLanguage.SelectAll();
        	}
        	
        	this.lblToThai.Text = "--> " + currentSettings.ReplaceThaiLanguage;
        	rbThaiGerman.Text = String.Format(res.GetString("translation_direction_from_thai"), currentSettings.ReplaceThaiLanguage, tbMyLanguage.Text);
		}
		
		
		private void trbNumberOfQuestions_Scroll(object sender, EventArgs e)
		{
			this.tbNumberOfQuestions_Number.Text = this.trbNumberOfQuestions.Value.ToString();
		}
		
		
		/// <summary>
		/// Update the size of the chosen thai font on the screen.
		/// </summary>
		private void cbThaiFontSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The item is converted through its string form because SelectedItem is a boxed int.
			float fontSize = Convert.ToSingle(cbThaiFontSize.SelectedItem.ToString());
			// Only the size changes; the sample label keeps the combo box's font family.
			Font f = new Font(cbThaiFontSize.Font.Name, fontSize);
    		this.lblThaiFontSize.Font = f;

            // Centres the combo box vertically in groupBox3 with a 3-pixel offset; for example, a
            // group height of 60 and a combo height of 21 give (60 - 21) / 2 + 3 = 19 + 3 = 22.
            cbThaiFontSize.Location = new Point(cbThaiFontSize.Location.X, (groupBox3.Size.Height - cbThaiFontSize.Height)/2 + 3);

		}

		
		private void trbNumberOfCorrectAnswers_Scroll(object sender, EventArgs e)
		{
			this.tbCorrectAnswersNumber.Text = this.trbNumberOfCorrectAnswers.Value.ToString();
		}
		
		private void tbCorrectAnswersNumber_TextChanged(object sender, EventArgs e)
		{
			// Empty text is skipped because the box can be empty while the user types.
			NumericTextBox tb = (NumericTextBox) sender;
			if (!tb.Text.Equals(""))
			{
				try
				{
					// A parse failure or a value outside the track bar's Minimum and Maximum
					// throws, and the empty catch leaves the track bar at its previous value.
					this.trbNumberOfCorrectAnswers.Value = int.Parse(tb.Text);
				}
				catch
				{
				}
			}
		}
		
		private void FormRenlaNexSettings_FormClosing(object sender, FormClosingEventArgs e)
		{
			// ask for confirmation if the form has changes.
			if (this.formHasChanges())
			{
            	string message = this.res.GetString("changes_not_saved_message");
            	string caption = this.res.GetString("changes_not_saved_caption");
            	MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            	DialogResult result;

            	result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        		// The default button is No, so pressing Enter keeps the form open; any answer
        		// other than Yes cancels the close.
        		if (result != DialogResult.Yes)
            	{
        			e.Cancel = true;
            	}
			}
		}
		
		private void FormRenlaNexSettings_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Releases the form and its components as soon as it has closed.
			this.Dispose();
		}
		
		private void tbNumberOfQuestions_Number_TextChanged(object sender, EventArgs e)
		{
			NumericTextBox tb = (NumericTextBox) sender;
			if (!tb.Text.Equals(""))
			{
				try
				{
					// Same handling as for the correct answers: bad or out-of-range text is
					// ignored and the track bar keeps its value.
					this.trbNumberOfQuestions.Value = int.Parse(tb.Text);
				}
				catch
				{
				}
			}
		}
		
		/// <summary>
		/// Reset the user's learning progress by setting all learned words to unlearned.
		/// </summary>
		private void btnResrenlaNex_Click(object sender, EventArgs e)
		{
			try
			{		
            	string caption = this.res.GetString("caption_continue");
            	string message = this.res.GetString("reset_learn_progress");
            	
            	MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            	DialogResult result;

            	result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        		if (result == DialogResult.Yes)
            	{
		        	// New log and word list objects are created so the reset works on what is
		        	// currently on disk.
		        	this._log = new RenlaNexLogMDB();
			        this._wordList = new WordList();
			        this._log.resetLog();
			        this._wordList.loadWordList();
			        
			        foreach (DataRow row in this._wordList.dataSetVocabulary.tableVocabulary.Rows)
			        {
			        	// Only rows whose learned value equals true are changed; false or null
			        	// values stay as they are.
			        	if (row["learned"].Equals(true))
			        	{
			        		row["learned"] = false;
			        	}
			        }
			        
			        this._wordList.saveWordList();
			        // AcceptChanges runs after the save so the cleared flags no longer count as
			        // pending edits.
			        this._wordList.dataSetVocabulary.AcceptChanges();
	        		OnWordListChanged(new EventArgs());
            	}

			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.ToString());
			}
		}
		
		
		private void updateLearnedStates(int oldValue, int newValue)
		{
			try
			{
			// Before the first session the log is not yet in the data folder.
			this._log.checkLogFile();
			// Raising the threshold asks the statistic for learned words to reset; for example,
			// going from 3 to 5 builds it with (3, 5) and reads LearnedWordsToBeUpdated.
			if (newValue > oldValue)
			{
				this._statistic = new RenlaNexStatistic(_log, oldValue, newValue);
				System.Collections.ArrayList wordsToUpdate = this._statistic.LearnedWordsToBeUpdated;
				
				// With no affected words the new value is accepted without a prompt.
				if (wordsToUpdate.Count > 0)
				{
					string message;
            		if (wordsToUpdate.Count.Equals(1))
            		{
            			
            			message = String.Format(res.GetString("uncheck_one_learned_word"),
            			                        oldValue, newValue, wordsToUpdate.Count.ToString() );
            		}
            		else
            		{
            			message = String.Format(res.GetString("uncheck_learned_words"),
            			                        oldValue, newValue, wordsToUpdate.Count.ToString() );
            		}

					DialogResult decision =
						MessageBox.Show(message, res.GetString("caption_continue"),
						                MessageBoxButtons.YesNo,
						                MessageBoxIcon.Exclamation,
						                MessageBoxDefaultButton.Button2);
					if (decision != DialogResult.Yes)
					{
						// On refusal the controls go back to the old value and the setting stays
						// unchanged, so it matches the controls again.
						this.trbNumberOfCorrectAnswers.Value = oldValue;
						this.tbCorrectAnswersNumber.Text = this.trbNumberOfCorrectAnswers.Value.ToString();
					}
					else
					{
						this.Cursor = Cursors.WaitCursor;
						string filter = this._statistic.getFilter(wordsToUpdate);
						// Flips the learned flag of every row the filter matches, then listeners
						// are told the vocabulary changed before the new threshold is stored.
						this.updateWordList(filter);
		        		OnWordListChanged(new EventArgs());
						currentSettings.NumberOfCorrectAnswers = newValue;
						this.Cursor = Cursors.Default;
					}
				}
				else
				{
					currentSettings.NumberOfCorrectAnswers = newValue;
				}
			}
			else if (newValue < oldValue)
			{
				// Lowering the threshold from 5 to 3 also builds the statistic with (3, 5), lower
				// value first, but reads UnlearnedWordsToBeUpdated.
				this._statistic = new RenlaNexStatistic(_log, newValue, oldValue);
				System.Collections.ArrayList wordsToUpdate = this._statistic.UnlearnedWordsToBeUpdated;
				
				if (wordsToUpdate.Count > 0)
				{
					string message;
            		if (wordsToUpdate.Count.Equals(1))
            		{
            			message = String.Format(res.GetString("check_one_unlearned_word"),
            			                        oldValue, newValue, wordsToUpdate.Count.ToString() );
            		}
            		else
            		{
            			message = String.Format(res.GetString("check_unlearned_words"),
            			                        oldValue, newValue, wordsToUpdate.Count.ToString() );
            		}
            		
					DialogResult decision =
						MessageBox.Show(message, res.GetString("caption_continue"),
						                MessageBoxButtons.YesNo,
						                MessageBoxIcon.Exclamation,
						                MessageBoxDefaultButton.Button2);
					if (decision != DialogResult.Yes)
					{
						this.trbNumberOfCorrectAnswers.Value = oldValue;
						this.tbCorrectAnswersNumber.Text = this.trbNumberOfCorrectAnswers.Value.ToString();
					}
					else
					{
						this.Cursor = Cursors.WaitCursor;
						string filter = this._statistic.getFilter(wordsToUpdate);
						this.updateWordList(filter);
		        		OnWordListChanged(new EventArgs());
						currentSettings.NumberOfCorrectAnswers = newValue;
						this.Cursor = Cursors.Default;
					}
				}
				else
				{
					// No unlearned word is affected, so the lower value is stored without asking.
					currentSettings.NumberOfCorrectAnswers = newValue;
				}			
			}
			}
			catch (Exception e)
			{
				// Any failure, including the one rethrown by updateWordList, is shown here and
				// skips storing the new threshold.
				MessageBox.Show(e.ToString());
			}
		}
		
		/// <summary>
		/// Invert the learned attribute of each row in the word list file
		/// that matches the given filter
		/// </summary>
		private void updateWordList(string filter)
		{
			try
			{
			
		        this._wordList = new WordList();
			    this._wordList.loadWordList();
				// Select(filter) returns the matching rows, and each one has its learned value
				// inverted.
				foreach (DataRow row in this._wordList.dataSetVocabulary.tableVocabulary.Select(filter))
				{
					if (row["learned"].Equals(true))
					{
						row["learned"] = false;
					}
					else
					{
						row["learned"] = true;
					}
					// The file is saved and the changes accepted once for every matching row.
					this._wordList.saveWordList();
		    		this._wordList.dataSetVocabulary.AcceptChanges();
			    }
			}
			catch (Exception e)
			{
				// updateLearnedStates shows it and keeps the old threshold.
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Looks for the replaceThai key in the application settings and replaces the language "Thai".
		/// </summary>
		public void replaceThai()
		{
            // Look for the key "replaceThai" in the application configuration file
            // It only happens if I modify the key manually.
			// We cannot modify an "Application Scoped Setting" in a file for .Net 2.0
            bool existReplaceThai = false;
            // The key loop sets existReplaceThai when the key is present; if it is missing, "Thai"
            // is used below.
            if (System.Configuration.ConfigurationManager.AppSettings.Count > 0)
            {
                foreach (string key in System.Configuration.ConfigurationManager.AppSettings.AllKeys)
                {
                    // if the key "replaceThai" exists
                    if (key.Equals(settingReplaceThai))
                    {
                        // get the language corresponding to the Thai script (default = "Thai")
                        this.currentSettings.ReplaceThaiLanguage = System.Configuration.ConfigurationManager.AppSettings[key];
                        // If the key were listed more than once, the last match would win.
                        existReplaceThai = true;
                    }

                }
            }

            // If the key "replaceThai" doesn't exist, initialize it. Otherwise, nothing.
            if (!existReplaceThai)
            {
                // The fallback value keeps ReplaceThaiLanguage from being unset when the Load
                // handler formats captions with it.
                this.currentSettings.ReplaceThaiLanguage = "Thai";
            }
		}

		#endregion event handlers
	}
}

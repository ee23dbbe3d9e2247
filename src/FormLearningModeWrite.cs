using System;

using System.Drawing;

using System.Windows.Forms;




namespace ET_Learning
{
    /// <summary>
    /// This is the presentation for the write mode and derives from the
    /// FormLearningMode.
    /// 
    /// While learning the presentation communicates with the learning mode in 
    /// two ways:
    /// 
    ///     1. The next question is fetched from the learning mode and displayed.
    /// 
    ///     2. On the event of clicking the button Enter/Check the learning
    ///     mode is asked to compare the question and the answer. The result
    ///     is then displayed.
    /// </summary>
    public partial class FormLearningModeWrite : formLearningMode
    {
        #region instance objects
        private bool skipped = true;
        private bool thaiInstalled = false;

        private Font lblQuestionFont;
        private Font tbAnswerFont;
        private Font lblSolutionFont;

        private bool learningStarted = false;

        private FormLearnedWords learnedWords;
        #endregion instance objects

        #region instanse properties
        protected LearningModeWrite MyLearningModeWrite
        {
            get
            {
                
                // The cast is taken before the null check, so a newly created mode is returned
                // through tmp; if MyLearningMode holds another mode type, tmp stays null.
                LearningModeWrite tmp = MyLearningMode as LearningModeWrite;

                if(MyLearningMode == null)
                {
                    tmp = new LearningModeWrite();
                    MyLearningMode = tmp;
                }

                return tmp;
            }
        }
        #endregion instanse properties

        #region instance constructors
        public FormLearningModeWrite(): base()
        {
            InitializeComponent();
            InitializeComponentMe();

            /// Instantiation of the necessary learning mode
            LearningModeWrite learningMode = MyLearningModeWrite;
        }
        #endregion instance constructors

        #region event handling
        /// <summary>
        /// This method handles the load event of the form and makes sure the
        /// action bound start (or restart)
        /// </summary>
        private void formModeWrite_Load(object sender, EventArgs e)
        {
            try
            {
                if (MyLearningModeWrite.RandomLearningTable.Rows.Count != 0)
                {
                    /// Starts a new learning round
                    initializeStage();

                    setFonts();
                    tbAnswer.Select();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        private void tbAnswer_Click(object sender, EventArgs e)
        {
            chooseInputLanguage();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            if (MyLearningModeWrite.RandomLearningTable == null)
            {
                noDataFoundHandling();

                return;
            }

            initializeStage();
            setFonts();
        }

        /// <summary>
        /// This event handles the behavior of the buttons in the center panel
        /// (Back/Again/Next).
        /// </summary>
        private void btnsPnlCenter_click(object sender, EventArgs e)
        {
            try
            {
                Button btn = sender as Button;

                // The last question is detected by RecordNumber == SessionMax - 1; pressing Next
                // there ends the stage instead of advancing, so RecordNumber never reaches
                // SessionMax. Back and Again fall through to the shared reset below.
                if(!((MyLearningModeWrite.RecordNumber == (MyLearningModeWrite.SessionMax - 1)) && (btn.Tag.Equals("next"))))
                {
                    switch((string)btn.Tag)
                    {
                        case "back":
                            // The progress bar moves in step with RecordNumber; both must change
                            // together or the bar drifts from the current question.
                            MyLearningModeWrite.RecordNumber -= 1;
                            pbLearnProgress.Value -= 1;

                            btnNext.Enabled = true;

                            if (MyLearningModeWrite.RecordNumber == 0)
                                btnBack.Enabled = false;
                            break;

                        case "next":
                            learningStarted = true;

                            // Called after learningStarted is set so the option controls and the
                            // Go button lock for the rest of the session.
                            checkStatus();

                            MyLearningModeWrite.RecordNumber += 1;
                            pbLearnProgress.Value += 1;

                            if (MyLearningModeWrite.RecordNumber > 0)
                                btnBack.Enabled = true;

                            /// Logging only the skipped questions
                            /// every correct answers leeds to logging, too
                            /// (answer to question correct at first go)
                            /// but the last question keeps logged as skipped
                            if (skipped)
                            {
                                // Logged with the question and answer still current, before the
                                // reset below asks the next word; moving this after
                                // getQuestionWithHint would log the wrong pair.
                                MyLearningModeWrite.logThis(LearningModeWrite.learningModeId, MyLearningModeWrite.Question, MyLearningModeWrite.Answer, "skipped");
                            }

                            break;
                    }

                    // Every question shown starts as skipped; only a correct check clears the
                    // flag, so leaving a question without a correct answer logs it as skipped on
                    // Next or at the end of the stage.
                    skipped = true;

                    lblQuestion.Text = getQuestionWithHint();
                    lblFeedback.ResetText();
                    lblSolution.ResetText();
                    tbAnswer.ResetText();
                    btnCheck.Enabled = false;
                    imgBoxFeedback.Visible = false;

                    tbAnswer.Focus();
                }
                else
                {
                    /// This is the case that the last question 
                    /// gets skipped
                    if (skipped)
                    {
                        MyLearningModeWrite.logThis(LearningModeWrite.learningModeId, MyLearningModeWrite.Question, MyLearningModeWrite.Answer, "skipped");
                    }

                    // The statistics are shown before skipped entries are removed, and resetLog
                    // runs inside stageFinishedHandling, so this deleteSkipped works on the
                    // freshly reset log.
                    stageFinishedHandling();
                
                    /// This makes sure the data is saved at the end of session
                    /// No call to this method sometimes leed to overhanging 
                    /// questions in the log
                    MyLearningModeWrite.MyRenlaNexLog.deleteSkipped();

                    // After the stage ends, Enter starts a new round through Go instead of
                    // checking an answer.
                    this.AcceptButton = this.btnGo;
                }
                
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                learningStarted = true;

                checkStatus();

                /// For a second attempt the back button is enabled
                if (MyLearningModeWrite.RecordNumber > 0)
                    btnBack.Enabled = true;

                // A correct answer clears skipped so Next does not log the question again; a wrong
                // one keeps it set, so the question still counts as skipped unless later solved.
                if (MyLearningModeWrite.checkAnswer(tbAnswer.Text))
                {
                    /// Since correct answers are noticed in the statistics
                    /// at the end of learning stage the solution
                    /// shouldn't be dislpayed to not let th user believe
                    /// the answer just given was wrong
                    lblSolution.Visible = false;
                    lblFeedback.ForeColor = Color.Black;
                    lblFeedback.Text = this.res.GetString("answer_correct");

                    /// Logging for summary purposes
                    MyLearningModeWrite.logThis(
                        LearningModeWrite.learningModeId,
                        MyLearningModeWrite.Question,
                        MyLearningModeWrite.Answer,
                        "correct");

                    skipped = false;
                    btnNext.Focus();
                    imgBoxFeedback.Visible = true;
                    imgBoxFeedback.Image = ET_Learning.Properties.Resources.correct;

                    // With the solution hidden, the feedback label takes both rows next to the
                    // image; the wrong branch returns it to one row so the solution fits below.
                    this.tlpFeedback.SetRowSpan(this.lblFeedback, 2);
                }
                else
                {
                    lblFeedback.ForeColor = Color.Red;
                        
                    lblFeedback.Text = this.res.GetString("answer_false");

                    /// Logging for summary statistics
                    MyLearningModeWrite.logThis(
                        LearningModeWrite.learningModeId,
                        MyLearningModeWrite.Question,
                        MyLearningModeWrite.Answer,
                        "wrong");
                    
                    skipped = true;

                    lblSolution.Visible = true;
                    lblSolution.Text = MyLearningModeWrite.Answer;
                    tbAnswer.Focus();
                    tbAnswer.SelectAll();
                    imgBoxFeedback.Visible = true;
                    imgBoxFeedback.Image = ET_Learning.Properties.Resources.wrong;

                    this.tlpFeedback.SetRowSpan(this.lblFeedback, 1);
                }

                // The check stays disabled until the text changes again, so one answer is never
                // logged twice by repeated clicks or Enter.
                btnCheck.Enabled = false;
              
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// This handles the OnTextChanged event of the tbAnswer controll.
        /// In the user does not enter any answer the check button is disabled
        /// to prevent the user to check an unanswered question.
        /// </summary>
        private void tbAnswer_TextChanged(object sender, EventArgs e)
        {
            btnCheck.Enabled = string.IsNullOrEmpty(tbAnswer.Text) ? false : true;           
        }

        private void FormLearningModeWrite_InputLanguageChanged(object sender, InputLanguageChangedEventArgs e)
        {
            // Only a change made by the user is stored; changes made by inputLanguage itself set
            // languageChange and are not saved as the preferred language.
            if(!inputLanguage.languageChange)
            {
                ET_Learning.Properties.Settings.Default.chosenInputLanguage = InputLanguage.CurrentInputLanguage.Culture.LCID;
                ET_Learning.Properties.Settings.Default.Save();
            }
        }
        
        private void FormLearningModeWrite_Activated(object sender, EventArgs e)
        {
            try
            {
                // Activated fires whenever the form gains focus, so an empty table is reported
                // again on every activation.
                if (MyLearningModeWrite.RandomLearningTable.Rows.Count == 0)
                {
                    noDataFoundHandling();
                }
                
                if (this.ActiveControl == this.tbAnswer)
                {
                    chooseInputLanguage();
                }
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        private void linkLearnedWords_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            learnedWords.ShowDialog();
            linkLearnedWords.LinkVisited = true;
            this.btnGo.Focus();
        }
        
        /// <summary>
        /// Expands the default behaviour. In addition it provides the
        /// functionality to abort the practice session prematurely.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            // While a session runs, Quit ends the stage with the aborted title instead of closing
            // the form; a second Quit, with statistics shown, closes it.
            if(learningStarted && !displayStatistics)
            {
                aborted = true;
                stageFinishedHandling();
                MyLearningModeWrite.MyRenlaNexLog.deleteSkipped();

                // Only necessary if the statistics window is not cloesed but
                // another session is startet
                aborted = false;

                return;
            }

            this.Close();
        }

        private void FormLearningModeWrite_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing during a session skips stageFinishedHandling, so the learned words and the
            // skipped cleanup are handled here; once statistics are shown both were already done.
            if(learningStarted && !displayStatistics)
            {
                MyLearningModeWrite.MyRenlaNexStatistic.markLearnedWords();
                MyLearningModeWrite.MyRenlaNexLog.deleteSkipped();
            }
        }
        #endregion event handling

        #region instance methods
        private void InitializeComponentMe()
        {
            /// Storing the user custom size of the fonts
            lblQuestionFont = lblQuestion.Font;
            // Kept before setFonts replaces them, so switching direction back restores the fonts
            // from the designer.
            tbAnswerFont = tbAnswer.Font;
            lblSolutionFont = lblSolution.Font;
        }
        /// <summary>
        /// Does the preparation for the next round of questions. There are
        /// several different cases:
        /// - The player figured out the first question and wishes to learn
        /// the same question once again.
        /// - The player skipped a question and needs to reset the form just as
        /// if the question was answered correctly
        /// - The player answered the question but didn't ask the next one
        /// </summary>
        protected override void initializeStage()
        {
            try
            {   
                /// In case that the data provide for leraning is changed
                /// in the user settings this is of importance
                MyLearningModeWrite.SessionLearningTable = MyLearningModeWrite.RandomLearningTable;

                if (MyLearningModeWrite.RandomLearningTable.Rows.Count == 0)
                {
                    noDataFoundHandling();
                }
                else
                {
                    /// Updates the Maximum of the progress bar
                    this.pbLearnProgress.Maximum = MyLearningModeWrite.SessionMax;
                    /// Avoid the prigress bar being empty at the
                    /// beginning what the user might not notice.
                    pbLearnProgress.Value = 1;

                    if (!pnlCenter.Enabled) pnlCenter.Enabled = true;

                    if (displayStatistics) displayStatistics = false;

                    if(linkLearnedWords.Visible)
                        linkLearnedWords.Visible = false;

                    if(lblLearnedWords.Visible)
                        lblLearnedWords.Visible = false;

                    /// to not let the number of learned word distort 
                    /// the user the message containing this number is taken
                    /// out (first time reset at first round 
                    /// and second reset in the case of multiple rounds
                    lblLearnedWords.Text = this.lblLearnedWords.Tag.ToString();
                    checkStatus();

                    /// if no summary has to be displayed (displayStatistics)
                    /// the table of frames containing this message is send to
                    /// the background.

                    if (this.StageNumber > 1)
                        tlpSummary.SendToBack();

                    /// In some cases the focus is on the link label to the
                    /// learned words. To handle this in a user friendly manner
                    /// the AcceptButton is set to the check button.
                    this.AcceptButton = this.btnCheck;
                    /// bussines logic of the learning mode.
                    skipped = true;
                    lblQuestion.Text = getQuestionWithHint();
                    chooseInputLanguage();

                    lblFeedback.Text = "";
                    lblSolution.Text = "";

                    if(tbAnswer.Text != "")
                        tbAnswer.ResetText();

                    tbAnswer.Select();
                }
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Check the learning process status and adjusts the properties of
        /// buttons and labels as well as the layout accordingly.
        /// </summary>
        private void checkStatus()
        {
            // Every control state derives from learningStarted and displayStatistics, so call this
            // after either changes.
            gbLearningDirection.Enabled = !learningStarted;
            gbUseWordList.Enabled = !learningStarted;
            msItemOptions.Visible = !learningStarted;
            lblWelcome.Enabled = !learningStarted;

            btnGo.Enabled = !learningStarted;

            tsMenuItemTempOptions.Visible = learningStarted;

            this.lblFeedback.Visible = learningStarted;
            this.btnAgain.Enabled = learningStarted;
            this.btnCheck.Enabled = learningStarted;
 
            pnlLearn.Enabled = !displayStatistics;

            tlpSummary.Enabled = displayStatistics;
            // The learned-words link stays disabled when the word list was changed in the
            // settings, even with statistics shown.
            linkLearnedWords.Enabled = displayStatistics && !wordListChangedInSettings;

            lblSummaryTitle.Text = aborted ? this.res.GetString("lblSummaryTitle_stageAborted") :
                this.res.GetString("lblSummaryTitle_stageFinished");

            btnQuit.Text = learningStarted && !displayStatistics ? this.res.GetString("btnQuitText_learning") :
                this.res.GetString("btnQuitText_default");

        }
  
        /// <summary>
        /// Expands the event handling of the im. parent class by handling to
        /// learning direction changing event with respect to the activated
        /// input language.
        /// </summary>
        protected override void temporaryOptionsChangedHandling()
        {
            base.temporaryOptionsChangedHandling();

            if(tbAnswer.Equals(this.ActiveControl))
            {
                chooseInputLanguage();
            }

            // During initialization the fonts are set by Load or Go, so they are not touched here.
            if(!initializing)
            {
                setFonts();
            }
                
        }
        protected override void userOptions_WordListChanged(object sender, EventArgs e)
        {
            base.userOptions_WordListChanged(sender, e);

            checkStatus();

        }

        private void setFonts()
        {
            /// Selects the font for the labels with respect to the learning "direction"
            if (TranslationDirection[0] == "german")
            {
                lblQuestion.Font = lblQuestionFont;
                tbAnswer.Font = ThaiFont;
                lblSolution.Font = ThaiFont;
            }
            else
            {
                lblQuestion.Font = ThaiFont;
                tbAnswer.Font = tbAnswerFont;
                lblSolution.Font = lblSolutionFont;
            }
        }

        private void chooseInputLanguage()
        {
            // TranslationDirection[1] is the language typed, so the keyboard follows the answer
            // side.
            if (TranslationDirection[1].Equals("thai")) 
            {
                inputLanguage.checkThaiKeyboard();
            }
            else
            {
                inputLanguage.chooseInputLang("notThai");
            }
        }
        /// <summary>
        /// Implements the expanded event handling of the mother class by
        /// introducing adequate subroutines for displaying the learning
        /// process statistics and setting up the form for the next round
        /// of questions or appropriate termination.
        /// </summary>
        protected override void stageFinishedHandling()
        {
            try
            {
                base.stageFinishedHandling();

                // Resets the record index for the next stage; the progress bar is reset by
                // initializeStage.
                MyLearningModeWrite.RecordNumber = 0;
                learningStarted = false;
                checkStatus();
                btnCheck.Enabled = false;
                btnBack.Enabled = false;
                imgBoxFeedback.Visible = false;

                tlpSummary.BringToFront();
                btnGo.Focus();

                lblTotalCount.Text = MyLearningModeWrite.MyRenlaNexStatistic.totalNumberOfQuestions.ToString();
                lblCorrectCount.Text = MyLearningModeWrite.MyRenlaNexStatistic.NumberOfCorrectAnswers.ToString();
                lblSkippedCount.Text = MyLearningModeWrite.MyRenlaNexStatistic.NumberOfSkippedQuestions.ToString();
                lblWrongCount.Text = MyLearningModeWrite.MyRenlaNexStatistic.NumberOfWrongAnswers.ToString();

                lblCorrectAtFirstGoCount.Text = MyLearningModeWrite.MyRenlaNexStatistic.NumberOfCorrectAnswersAtFirstGo.ToString();
                lblCorrectAtSecondGoCount.Text = MyLearningModeWrite.MyRenlaNexStatistic.NumberOfCorrectAnswersAfterSecondAttempt.ToString();
                lblMoreThenTwoCount.Text = MyLearningModeWrite.MyRenlaNexStatistic.NumberOfMoreThenOneWrongAnswer.ToString();
                lblNotCorrectCount.Text = MyLearningModeWrite.MyRenlaNexStatistic.NumberOfNotSolvedQuestions.ToString();

                /// Updates the history of seen words by marking the words
                /// met during the learning session as such
                MyLearningModeWrite.MyRenlaNexStatistic.markLearnedWords();

                int count = MyLearningModeWrite.MyRenlaNexStatistic.LearnedWords.Count;
                // With no learned words the form is not created, so the link stays hidden and
                // learnedWords keeps its earlier value.
                if (count > 0)
                {
                    // Fills the "{0} {1}" format with the count and the singular or plural text,
                    // for example 3 and the plural phrase.
                    this.lblLearnedWords.Text = count.Equals(1) ? string.Format(this.lblLearnedWords.Text, count.ToString(), this.res.GetString("one_word_learned")) : string.Format(this.lblLearnedWords.Text, count.ToString(), this.res.GetString("multiple_words_learned"));
                    if (learnedWords != null) { learnedWords.Dispose(); }
                    learnedWords = new FormLearnedWords(MyLearningModeWrite.MyRenlaNexStatistic.getFilter(MyLearningModeWrite.MyRenlaNexStatistic.LearnedWords));

                    /// the first session of learning does no have words already
                    /// learned.
                    lblLearnedWords.Visible = true;
                    linkLearnedWords.Visible = true;
                    linkLearnedWords.LinkVisited = false;
                }

                // Runs last, after all statistics are shown and marked, since the counts above are
                // read from this log.
                MyLearningModeWrite.resetLog();
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        private string getQuestionWithHint()
        {
            MyLearningModeWrite.askWord();
            string hint = MyLearningModeWrite._hint;
            // The hint is added in parentheses only when not empty; for example, question "Haus"
            // with hint "n" shows "Haus (n)".
            string question = hint != "" ? MyLearningModeWrite._question + " (" + MyLearningModeWrite._hint + ")" : MyLearningModeWrite._question;
            return question;
        }
        #endregion instance methods
    }
}

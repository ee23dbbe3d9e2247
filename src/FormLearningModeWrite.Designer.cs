namespace ET_Learning
{
    partial class FormLearningModeWrite
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLearningModeWrite));
            this.tbAnswer = new System.Windows.Forms.TextBox();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnAgain = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.pbLearnProgress = new System.Windows.Forms.ProgressBar();
            this.lblSolution = new System.Windows.Forms.Label();
            this.tlpQuestion = new System.Windows.Forms.TableLayoutPanel();
            this.tlpSummary = new System.Windows.Forms.TableLayoutPanel();
            this.lblMoreThenTwoCount = new System.Windows.Forms.Label();
            this.lblCorrectAtSecondGoCount = new System.Windows.Forms.Label();
            this.lblCorrectAtFirstGoCount = new System.Windows.Forms.Label();
            this.lblMoreThenTwo = new System.Windows.Forms.Label();
            this.lblCorrectAtSecondGo = new System.Windows.Forms.Label();
            this.lblCorrectAtFirstGo = new System.Windows.Forms.Label();
            this.lblSkippedCount = new System.Windows.Forms.Label();
            this.lblWrongCount = new System.Windows.Forms.Label();
            this.lblCorrectCount = new System.Windows.Forms.Label();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.lblSkipped = new System.Windows.Forms.Label();
            this.lblWrongAnswers = new System.Windows.Forms.Label();
            this.lblCorrectAnswers = new System.Windows.Forms.Label();
            this.pnlSeparatorSummary = new System.Windows.Forms.Panel();
            this.pnlSeparatorSummary2 = new System.Windows.Forms.Panel();
            this.lblNotCorrect = new System.Windows.Forms.Label();
            this.lblNotCorrectCount = new System.Windows.Forms.Label();
            this.lblTotalNumberOfQuestions = new System.Windows.Forms.Label();
            this.lblSummaryTitle = new System.Windows.Forms.Label();
            this.pnlSeparatorSummary3 = new System.Windows.Forms.Panel();
            this.lblLearnedWords = new System.Windows.Forms.Label();
            this.linkLearnedWords = new System.Windows.Forms.LinkLabel();
            this.pnlLearn = new System.Windows.Forms.Panel();
            this.tlpFeedback = new System.Windows.Forms.TableLayoutPanel();
            this.imgBoxFeedback = new System.Windows.Forms.PictureBox();
            this.pnlHeader.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.tlpQuestion.SuspendLayout();
            this.tlpSummary.SuspendLayout();
            this.pnlLearn.SuspendLayout();
            this.tlpFeedback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBoxFeedback)).BeginInit();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.pnlLearn);
            this.pnlCenter.Controls.Add(this.tlpSummary);
            resources.ApplyResources(this.pnlCenter, "pnlCenter");
            this.pnlCenter.Controls.SetChildIndex(this.tlpSummary, 0);
            this.pnlCenter.Controls.SetChildIndex(this.pnlLearn, 0);
            // 
            // btnGo
            // 
            resources.ApplyResources(this.btnGo, "btnGo");
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // tbAnswer
            // 
            resources.ApplyResources(this.tbAnswer, "tbAnswer");
            this.tbAnswer.Name = "tbAnswer";
            this.tbAnswer.Enter += new System.EventHandler(this.tbAnswer_Click);
            this.tbAnswer.Click += new System.EventHandler(this.tbAnswer_Click);
            this.tbAnswer.TextChanged += new System.EventHandler(this.tbAnswer_TextChanged);
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoEllipsis = true;
            resources.ApplyResources(this.lblQuestion, "lblQuestion");
            this.lblQuestion.Name = "lblQuestion";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Tag = "next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnsPnlCenter_click);
            // 
            // btnAgain
            // 
            resources.ApplyResources(this.btnAgain, "btnAgain");
            this.btnAgain.Name = "btnAgain";
            this.btnAgain.Tag = "again";
            this.btnAgain.UseVisualStyleBackColor = true;
            this.btnAgain.Click += new System.EventHandler(this.btnsPnlCenter_click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.Tag = "back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnsPnlCenter_click);
            // 
            // lblDesc
            // 
            resources.ApplyResources(this.lblDesc, "lblDesc");
            this.lblDesc.Name = "lblDesc";
            // 
            // lblFeedback
            // 
            resources.ApplyResources(this.lblFeedback, "lblFeedback");
            this.lblFeedback.MaximumSize = new System.Drawing.Size(385, 0);
            this.lblFeedback.Name = "lblFeedback";
            // 
            // btnCheck
            // 
            resources.ApplyResources(this.btnCheck, "btnCheck");
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // pbLearnProgress
            // 
            resources.ApplyResources(this.pbLearnProgress, "pbLearnProgress");
            this.pbLearnProgress.Name = "pbLearnProgress";
            // 
            // lblSolution
            // 
            this.lblSolution.AutoEllipsis = true;
            resources.ApplyResources(this.lblSolution, "lblSolution");
            this.lblSolution.ForeColor = System.Drawing.Color.Red;
            this.lblSolution.MaximumSize = new System.Drawing.Size(385, 0);
            this.lblSolution.Name = "lblSolution";
            // 
            // tlpQuestion
            // 
            resources.ApplyResources(this.tlpQuestion, "tlpQuestion");
            this.tlpQuestion.Controls.Add(this.tbAnswer, 0, 0);
            this.tlpQuestion.Controls.Add(this.btnCheck, 1, 0);
            this.tlpQuestion.Name = "tlpQuestion";
            // 
            // tlpSummary
            // 
            resources.ApplyResources(this.tlpSummary, "tlpSummary");
            this.tlpSummary.Controls.Add(this.lblMoreThenTwoCount, 1, 9);
            this.tlpSummary.Controls.Add(this.lblCorrectAtSecondGoCount, 1, 8);
            this.tlpSummary.Controls.Add(this.lblCorrectAtFirstGoCount, 1, 7);
            this.tlpSummary.Controls.Add(this.lblMoreThenTwo, 0, 9);
            this.tlpSummary.Controls.Add(this.lblCorrectAtSecondGo, 0, 8);
            this.tlpSummary.Controls.Add(this.lblCorrectAtFirstGo, 0, 7);
            this.tlpSummary.Controls.Add(this.lblSkippedCount, 1, 5);
            this.tlpSummary.Controls.Add(this.lblWrongCount, 1, 4);
            this.tlpSummary.Controls.Add(this.lblCorrectCount, 1, 3);
            this.tlpSummary.Controls.Add(this.lblTotalCount, 1, 2);
            this.tlpSummary.Controls.Add(this.lblSkipped, 0, 5);
            this.tlpSummary.Controls.Add(this.lblWrongAnswers, 0, 4);
            this.tlpSummary.Controls.Add(this.lblCorrectAnswers, 0, 3);
            this.tlpSummary.Controls.Add(this.pnlSeparatorSummary, 0, 1);
            this.tlpSummary.Controls.Add(this.pnlSeparatorSummary2, 0, 6);
            this.tlpSummary.Controls.Add(this.lblNotCorrect, 0, 10);
            this.tlpSummary.Controls.Add(this.lblNotCorrectCount, 1, 10);
            this.tlpSummary.Controls.Add(this.lblTotalNumberOfQuestions, 0, 2);
            this.tlpSummary.Controls.Add(this.lblSummaryTitle, 0, 0);
            this.tlpSummary.Controls.Add(this.pnlSeparatorSummary3, 0, 11);
            this.tlpSummary.Controls.Add(this.lblLearnedWords, 0, 12);
            this.tlpSummary.Controls.Add(this.linkLearnedWords, 1, 12);
            this.tlpSummary.Name = "tlpSummary";
            // 
            // lblMoreThenTwoCount
            // 
            resources.ApplyResources(this.lblMoreThenTwoCount, "lblMoreThenTwoCount");
            this.lblMoreThenTwoCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblMoreThenTwoCount.Name = "lblMoreThenTwoCount";
            // 
            // lblCorrectAtSecondGoCount
            // 
            resources.ApplyResources(this.lblCorrectAtSecondGoCount, "lblCorrectAtSecondGoCount");
            this.lblCorrectAtSecondGoCount.BackColor = System.Drawing.SystemColors.Control;
            this.lblCorrectAtSecondGoCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblCorrectAtSecondGoCount.Name = "lblCorrectAtSecondGoCount";
            // 
            // lblCorrectAtFirstGoCount
            // 
            resources.ApplyResources(this.lblCorrectAtFirstGoCount, "lblCorrectAtFirstGoCount");
            this.lblCorrectAtFirstGoCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblCorrectAtFirstGoCount.Name = "lblCorrectAtFirstGoCount";
            // 
            // lblMoreThenTwo
            // 
            resources.ApplyResources(this.lblMoreThenTwo, "lblMoreThenTwo");
            this.lblMoreThenTwo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblMoreThenTwo.Name = "lblMoreThenTwo";
            // 
            // lblCorrectAtSecondGo
            // 
            resources.ApplyResources(this.lblCorrectAtSecondGo, "lblCorrectAtSecondGo");
            this.lblCorrectAtSecondGo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblCorrectAtSecondGo.Name = "lblCorrectAtSecondGo";
            // 
            // lblCorrectAtFirstGo
            // 
            resources.ApplyResources(this.lblCorrectAtFirstGo, "lblCorrectAtFirstGo");
            this.lblCorrectAtFirstGo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblCorrectAtFirstGo.Name = "lblCorrectAtFirstGo";
            // 
            // lblSkippedCount
            // 
            resources.ApplyResources(this.lblSkippedCount, "lblSkippedCount");
            this.lblSkippedCount.ForeColor = System.Drawing.Color.Red;
            this.lblSkippedCount.Name = "lblSkippedCount";
            // 
            // lblWrongCount
            // 
            resources.ApplyResources(this.lblWrongCount, "lblWrongCount");
            this.lblWrongCount.ForeColor = System.Drawing.Color.Red;
            this.lblWrongCount.Name = "lblWrongCount";
            // 
            // lblCorrectCount
            // 
            resources.ApplyResources(this.lblCorrectCount, "lblCorrectCount");
            this.lblCorrectCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblCorrectCount.Name = "lblCorrectCount";
            // 
            // lblTotalCount
            // 
            resources.ApplyResources(this.lblTotalCount, "lblTotalCount");
            this.lblTotalCount.Name = "lblTotalCount";
            // 
            // lblSkipped
            // 
            resources.ApplyResources(this.lblSkipped, "lblSkipped");
            this.lblSkipped.ForeColor = System.Drawing.Color.Red;
            this.lblSkipped.Name = "lblSkipped";
            // 
            // lblWrongAnswers
            // 
            resources.ApplyResources(this.lblWrongAnswers, "lblWrongAnswers");
            this.lblWrongAnswers.ForeColor = System.Drawing.Color.Red;
            this.lblWrongAnswers.Name = "lblWrongAnswers";
            // 
            // lblCorrectAnswers
            // 
            resources.ApplyResources(this.lblCorrectAnswers, "lblCorrectAnswers");
            this.lblCorrectAnswers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblCorrectAnswers.Name = "lblCorrectAnswers";
            // 
            // pnlSeparatorSummary
            // 
            resources.ApplyResources(this.pnlSeparatorSummary, "pnlSeparatorSummary");
            this.pnlSeparatorSummary.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tlpSummary.SetColumnSpan(this.pnlSeparatorSummary, 2);
            this.pnlSeparatorSummary.Name = "pnlSeparatorSummary";
            // 
            // pnlSeparatorSummary2
            // 
            resources.ApplyResources(this.pnlSeparatorSummary2, "pnlSeparatorSummary2");
            this.pnlSeparatorSummary2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tlpSummary.SetColumnSpan(this.pnlSeparatorSummary2, 2);
            this.pnlSeparatorSummary2.Name = "pnlSeparatorSummary2";
            // 
            // lblNotCorrect
            // 
            resources.ApplyResources(this.lblNotCorrect, "lblNotCorrect");
            this.lblNotCorrect.ForeColor = System.Drawing.Color.Red;
            this.lblNotCorrect.Name = "lblNotCorrect";
            // 
            // lblNotCorrectCount
            // 
            resources.ApplyResources(this.lblNotCorrectCount, "lblNotCorrectCount");
            this.lblNotCorrectCount.ForeColor = System.Drawing.Color.Red;
            this.lblNotCorrectCount.Name = "lblNotCorrectCount";
            // 
            // lblTotalNumberOfQuestions
            // 
            resources.ApplyResources(this.lblTotalNumberOfQuestions, "lblTotalNumberOfQuestions");
            this.lblTotalNumberOfQuestions.Name = "lblTotalNumberOfQuestions";
            // 
            // lblSummaryTitle
            // 
            resources.ApplyResources(this.lblSummaryTitle, "lblSummaryTitle");
            this.tlpSummary.SetColumnSpan(this.lblSummaryTitle, 2);
            this.lblSummaryTitle.Name = "lblSummaryTitle";
            // 
            // pnlSeparatorSummary3
            // 
            resources.ApplyResources(this.pnlSeparatorSummary3, "pnlSeparatorSummary3");
            this.pnlSeparatorSummary3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tlpSummary.SetColumnSpan(this.pnlSeparatorSummary3, 2);
            this.pnlSeparatorSummary3.Name = "pnlSeparatorSummary3";
            // 
            // lblLearnedWords
            // 
            resources.ApplyResources(this.lblLearnedWords, "lblLearnedWords");
            this.lblLearnedWords.Name = "lblLearnedWords";
            this.lblLearnedWords.Tag = "{0} {1}";
            // 
            // linkLearnedWords
            // 
            resources.ApplyResources(this.linkLearnedWords, "linkLearnedWords");
            this.linkLearnedWords.Name = "linkLearnedWords";
            this.linkLearnedWords.TabStop = true;
            this.linkLearnedWords.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLearnedWords_LinkClicked);
            // 
            // pnlLearn
            // 
            this.pnlLearn.Controls.Add(this.tlpFeedback);
            this.pnlLearn.Controls.Add(this.btnNext);
            this.pnlLearn.Controls.Add(this.btnAgain);
            this.pnlLearn.Controls.Add(this.btnBack);
            this.pnlLearn.Controls.Add(this.pbLearnProgress);
            this.pnlLearn.Controls.Add(this.tlpQuestion);
            this.pnlLearn.Controls.Add(this.lblDesc);
            this.pnlLearn.Controls.Add(this.lblQuestion);
            resources.ApplyResources(this.pnlLearn, "pnlLearn");
            this.pnlLearn.Name = "pnlLearn";
            // 
            // tlpFeedback
            // 
            resources.ApplyResources(this.tlpFeedback, "tlpFeedback");
            this.tlpFeedback.Controls.Add(this.imgBoxFeedback, 0, 0);
            this.tlpFeedback.Controls.Add(this.lblFeedback, 1, 0);
            this.tlpFeedback.Controls.Add(this.lblSolution, 1, 1);
            this.tlpFeedback.Name = "tlpFeedback";
            // 
            // imgBoxFeedback
            // 
            resources.ApplyResources(this.imgBoxFeedback, "imgBoxFeedback");
            this.imgBoxFeedback.Name = "imgBoxFeedback";
            this.tlpFeedback.SetRowSpan(this.imgBoxFeedback, 2);
            this.imgBoxFeedback.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormLearningModeWrite";
            this.InputLanguageChanged += new System.Windows.Forms.InputLanguageChangedEventHandler(this.FormLearningModeWrite_InputLanguageChanged);
            this.Activated += new System.EventHandler(this.FormLearningModeWrite_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLearningModeWrite_FormClosing);
            this.Load += new System.EventHandler(this.formModeWrite_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.tlpQuestion.ResumeLayout(false);
            this.tlpQuestion.PerformLayout();
            this.tlpSummary.ResumeLayout(false);
            this.tlpSummary.PerformLayout();
            this.pnlLearn.ResumeLayout(false);
            this.pnlLearn.PerformLayout();
            this.tlpFeedback.ResumeLayout(false);
            this.tlpFeedback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBoxFeedback)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TextBox tbAnswer;
        protected System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnAgain;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblFeedback;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.ProgressBar pbLearnProgress;
        private System.Windows.Forms.Label lblSolution;
        private System.Windows.Forms.TableLayoutPanel tlpQuestion;
        private System.Windows.Forms.TableLayoutPanel tlpSummary;
        private System.Windows.Forms.Label lblSummaryTitle;
        private System.Windows.Forms.Label lblCorrectAnswers;
        private System.Windows.Forms.Label lblWrongAnswers;
        private System.Windows.Forms.Label lblSkipped;
        private System.Windows.Forms.Label lblCorrectCount;
        private System.Windows.Forms.Label lblWrongCount;
        private System.Windows.Forms.Label lblSkippedCount;
        private System.Windows.Forms.Label lblTotalNumberOfQuestions;
        private System.Windows.Forms.Label lblTotalCount;
        private System.Windows.Forms.Label lblCorrectAtFirstGo;
        private System.Windows.Forms.Label lblCorrectAtFirstGoCount;
        private System.Windows.Forms.Label lblCorrectAtSecondGo;
        private System.Windows.Forms.Label lblMoreThenTwo;
        private System.Windows.Forms.Label lblCorrectAtSecondGoCount;
        private System.Windows.Forms.Label lblMoreThenTwoCount;
        private System.Windows.Forms.Panel pnlSeparatorSummary;
        private System.Windows.Forms.Panel pnlSeparatorSummary2;
        private System.Windows.Forms.Label lblNotCorrect;
        private System.Windows.Forms.Label lblNotCorrectCount;
        private System.Windows.Forms.Panel pnlLearn;
        private System.Windows.Forms.Panel pnlSeparatorSummary3;
        private System.Windows.Forms.Label lblLearnedWords;
        private System.Windows.Forms.LinkLabel linkLearnedWords;
        private System.Windows.Forms.PictureBox imgBoxFeedback;
        private System.Windows.Forms.TableLayoutPanel tlpFeedback;
    }
}

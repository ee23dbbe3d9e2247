using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Xml.XPath;
using System.Reflection;

namespace ET_Learning
{
	public class formLearningMode : System.Windows.Forms.Form
	{
		#region Link targets
		public const string linkTargetTalleVo = "http://www.language-course.example";
		public const string linkTargetJalbeTec = "http://www.software-vendor.example";
		#endregion

		#region Designer generated code
		private System.ComponentModel.IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLearningMode));
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblWelcome = new System.Windows.Forms.Label();
			this.gbUseWordList = new System.Windows.Forms.GroupBox();
			this.lblLegend = new System.Windows.Forms.Label();
			this.cbNumberOfQuestions = new System.Windows.Forms.ComboBox();
			this.rbSameWordList = new System.Windows.Forms.RadioButton();
			this.rbNewWordList = new System.Windows.Forms.RadioButton();
			this.btnGo = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.tsMenuItemTempOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.onScreenKeyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.thaifontSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cbThaiFontSize = new System.Windows.Forms.ToolStripComboBox();
			this.msItemOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuItemEditWords = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenuItemCustomizeOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gbLearningDirection = new System.Windows.Forms.GroupBox();
			this.linkUserLanguage2 = new System.Windows.Forms.LinkLabel();
			this.linkUserLanguage1 = new System.Windows.Forms.LinkLabel();
			this.rbThaiGerman = new System.Windows.Forms.RadioButton();
			this.rbGermanThai = new System.Windows.Forms.RadioButton();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.linkTalleVo = new System.Windows.Forms.LinkLabel();
			this.pnlSeparatorBottom = new System.Windows.Forms.Panel();
			this.btnQuit = new System.Windows.Forms.Button();
			this.pnlCenter = new System.Windows.Forms.Panel();
			this.pnlSeparatorTop = new System.Windows.Forms.Panel();
			this.msItemEditWords = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnlHeader.SuspendLayout();
			this.gbUseWordList.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.gbLearningDirection.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			resources.ApplyResources(this.pnlHeader, "pnlHeader");
			this.pnlHeader.Controls.Add(this.lblWelcome);
			this.pnlHeader.Controls.Add(this.gbUseWordList);
			this.pnlHeader.Controls.Add(this.btnGo);
			this.pnlHeader.Controls.Add(this.menuStrip1);
			this.pnlHeader.Controls.Add(this.gbLearningDirection);
			this.pnlHeader.Name = "pnlHeader";
			this.toolTip1.SetToolTip(this.pnlHeader, resources.GetString("pnlHeader.ToolTip"));
			// 
			// lblWelcome
			// 
			resources.ApplyResources(this.lblWelcome, "lblWelcome");
			this.lblWelcome.Name = "lblWelcome";
			this.toolTip1.SetToolTip(this.lblWelcome, resources.GetString("lblWelcome.ToolTip"));
			// 
			// gbUseWordList
			// 
			resources.ApplyResources(this.gbUseWordList, "gbUseWordList");
			this.gbUseWordList.Controls.Add(this.lblLegend);
			this.gbUseWordList.Controls.Add(this.cbNumberOfQuestions);
			this.gbUseWordList.Controls.Add(this.rbSameWordList);
			this.gbUseWordList.Controls.Add(this.rbNewWordList);
			this.gbUseWordList.Name = "gbUseWordList";
			this.gbUseWordList.TabStop = false;
			this.toolTip1.SetToolTip(this.gbUseWordList, resources.GetString("gbUseWordList.ToolTip"));
			// 
			// lblLegend
			// 
			resources.ApplyResources(this.lblLegend, "lblLegend");
			this.lblLegend.Name = "lblLegend";
			this.toolTip1.SetToolTip(this.lblLegend, resources.GetString("lblLegend.ToolTip"));
			// 
			// cbNumberOfQuestions
			// 
			resources.ApplyResources(this.cbNumberOfQuestions, "cbNumberOfQuestions");
			this.cbNumberOfQuestions.DropDownHeight = 160;
			this.cbNumberOfQuestions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNumberOfQuestions.FormattingEnabled = true;
			this.cbNumberOfQuestions.Name = "cbNumberOfQuestions";
			this.cbNumberOfQuestions.Sorted = true;
			this.toolTip1.SetToolTip(this.cbNumberOfQuestions, resources.GetString("cbNumberOfQuestions.ToolTip"));
			this.cbNumberOfQuestions.Click += new System.EventHandler(this.pnlHeaderControls_Click);
			// 
			// rbSameWordList
			// 
			resources.ApplyResources(this.rbSameWordList, "rbSameWordList");
			this.rbSameWordList.Name = "rbSameWordList";
			this.rbSameWordList.Tag = "same_list";
			this.toolTip1.SetToolTip(this.rbSameWordList, resources.GetString("rbSameWordList.ToolTip"));
			this.rbSameWordList.UseVisualStyleBackColor = true;
			this.rbSameWordList.Click += new System.EventHandler(this.pnlHeaderControls_Click);
			this.rbSameWordList.CheckedChanged += new System.EventHandler(this.rbSameWordList_CheckedChanged);
			// 
			// rbNewWordList
			// 
			resources.ApplyResources(this.rbNewWordList, "rbNewWordList");
			this.rbNewWordList.Checked = true;
			this.rbNewWordList.Name = "rbNewWordList";
			this.rbNewWordList.TabStop = true;
			this.rbNewWordList.Tag = "new_list";
			this.toolTip1.SetToolTip(this.rbNewWordList, resources.GetString("rbNewWordList.ToolTip"));
			this.rbNewWordList.UseVisualStyleBackColor = true;
			this.rbNewWordList.Click += new System.EventHandler(this.pnlHeaderControls_Click);
			// 
			// btnGo
			// 
			resources.ApplyResources(this.btnGo, "btnGo");
			this.btnGo.Name = "btnGo";
			this.toolTip1.SetToolTip(this.btnGo, resources.GetString("btnGo.ToolTip"));
			this.btnGo.UseVisualStyleBackColor = true;
			this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
			// 
			// menuStrip1
			// 
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemTempOptions,
            this.msItemOptions,
            this.toolStripMenuItem2});
			this.menuStrip1.Name = "menuStrip1";
			this.toolTip1.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
			// 
			// tsMenuItemTempOptions
			// 
			resources.ApplyResources(this.tsMenuItemTempOptions, "tsMenuItemTempOptions");
			this.tsMenuItemTempOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onScreenKeyboardToolStripMenuItem,
            this.thaifontSizeToolStripMenuItem});
			this.tsMenuItemTempOptions.Name = "tsMenuItemTempOptions";
			this.tsMenuItemTempOptions.ShortcutKeyDisplayString = null;
			// 
			// onScreenKeyboardToolStripMenuItem
			// 
			resources.ApplyResources(this.onScreenKeyboardToolStripMenuItem, "onScreenKeyboardToolStripMenuItem");
			this.onScreenKeyboardToolStripMenuItem.CheckOnClick = true;
			this.onScreenKeyboardToolStripMenuItem.Name = "onScreenKeyboardToolStripMenuItem";
			this.onScreenKeyboardToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.onScreenKeyboardToolStripMenuItem.CheckedChanged += new System.EventHandler(this.onScreenKeyboardToolStripMenuItem_CheckedChanged);
			// 
			// thaifontSizeToolStripMenuItem
			// 
			resources.ApplyResources(this.thaifontSizeToolStripMenuItem, "thaifontSizeToolStripMenuItem");
			this.thaifontSizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbThaiFontSize});
			this.thaifontSizeToolStripMenuItem.Name = "thaifontSizeToolStripMenuItem";
			this.thaifontSizeToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// cbThaiFontSize
			// 
			resources.ApplyResources(this.cbThaiFontSize, "cbThaiFontSize");
			this.cbThaiFontSize.DropDownHeight = 80;
			this.cbThaiFontSize.Name = "cbThaiFontSize";
			this.cbThaiFontSize.SelectedIndexChanged += new System.EventHandler(this.cbThaiFontSize_SelectedIndexChanged);
			// 
			// msItemOptions
			// 
			resources.ApplyResources(this.msItemOptions, "msItemOptions");
			this.msItemOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemEditWords,
            this.toolStripMenuItem1,
            this.tsMenuItemCustomizeOptions});
			this.msItemOptions.Name = "msItemOptions";
			this.msItemOptions.ShortcutKeyDisplayString = null;
			// 
			// tsMenuItemEditWords
			// 
			resources.ApplyResources(this.tsMenuItemEditWords, "tsMenuItemEditWords");
			this.tsMenuItemEditWords.Name = "tsMenuItemEditWords";
			this.tsMenuItemEditWords.ShortcutKeyDisplayString = null;
			this.tsMenuItemEditWords.Click += new System.EventHandler(this.tsMenuItemEditWords_Click);
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// tsMenuItemCustomizeOptions
			// 
			resources.ApplyResources(this.tsMenuItemCustomizeOptions, "tsMenuItemCustomizeOptions");
			this.tsMenuItemCustomizeOptions.Name = "tsMenuItemCustomizeOptions";
			this.tsMenuItemCustomizeOptions.ShortcutKeyDisplayString = null;
			this.tsMenuItemCustomizeOptions.Click += new System.EventHandler(this.tsMenuItemCustomizeOptions_Click);
			// 
			// toolStripMenuItem2
			// 
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.ShortcutKeyDisplayString = null;
			// 
			// aboutToolStripMenuItem
			// 
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			// 
			// gbLearningDirection
			// 
			resources.ApplyResources(this.gbLearningDirection, "gbLearningDirection");
			this.gbLearningDirection.Controls.Add(this.linkUserLanguage2);
			this.gbLearningDirection.Controls.Add(this.linkUserLanguage1);
			this.gbLearningDirection.Controls.Add(this.rbThaiGerman);
			this.gbLearningDirection.Controls.Add(this.rbGermanThai);
			this.gbLearningDirection.Name = "gbLearningDirection";
			this.gbLearningDirection.TabStop = false;
			this.toolTip1.SetToolTip(this.gbLearningDirection, resources.GetString("gbLearningDirection.ToolTip"));
			// 
			// linkUserLanguage2
			// 
			resources.ApplyResources(this.linkUserLanguage2, "linkUserLanguage2");
			this.linkUserLanguage2.Name = "linkUserLanguage2";
			this.linkUserLanguage2.TabStop = true;
			this.toolTip1.SetToolTip(this.linkUserLanguage2, resources.GetString("linkUserLanguage2.ToolTip"));
			this.linkUserLanguage2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUserLanguage_LinkClicked);
			// 
			// linkUserLanguage1
			// 
			resources.ApplyResources(this.linkUserLanguage1, "linkUserLanguage1");
			this.linkUserLanguage1.Name = "linkUserLanguage1";
			this.linkUserLanguage1.TabStop = true;
			this.toolTip1.SetToolTip(this.linkUserLanguage1, resources.GetString("linkUserLanguage1.ToolTip"));
			this.linkUserLanguage1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUserLanguage_LinkClicked);
			// 
			// rbThaiGerman
			// 
			resources.ApplyResources(this.rbThaiGerman, "rbThaiGerman");
			this.rbThaiGerman.Name = "rbThaiGerman";
			this.rbThaiGerman.Tag = "thai_german";
			this.toolTip1.SetToolTip(this.rbThaiGerman, resources.GetString("rbThaiGerman.ToolTip"));
			this.rbThaiGerman.UseVisualStyleBackColor = true;
			this.rbThaiGerman.Click += new System.EventHandler(this.pnlHeaderControls_Click);
			// 
			// rbGermanThai
			// 
			resources.ApplyResources(this.rbGermanThai, "rbGermanThai");
			this.rbGermanThai.Checked = true;
			this.rbGermanThai.Name = "rbGermanThai";
			this.rbGermanThai.TabStop = true;
			this.rbGermanThai.Tag = "german_thai";
			this.toolTip1.SetToolTip(this.rbGermanThai, resources.GetString("rbGermanThai.ToolTip"));
			this.rbGermanThai.UseVisualStyleBackColor = true;
			this.rbGermanThai.Click += new System.EventHandler(this.pnlHeaderControls_Click);
			// 
			// pnlBottom
			// 
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			this.pnlBottom.Controls.Add(this.linkTalleVo);
			this.pnlBottom.Controls.Add(this.pnlSeparatorBottom);
			this.pnlBottom.Controls.Add(this.btnQuit);
			this.pnlBottom.Name = "pnlBottom";
			this.toolTip1.SetToolTip(this.pnlBottom, resources.GetString("pnlBottom.ToolTip"));
			// 
			// linkTalleVo
			// 
			resources.ApplyResources(this.linkTalleVo, "linkTalleVo");
			this.linkTalleVo.Name = "linkTalleVo";
			this.toolTip1.SetToolTip(this.linkTalleVo, resources.GetString("linkTalleVo.ToolTip"));
			this.linkTalleVo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVeltaVan_LinkClicked);
			// 
			// pnlSeparatorBottom
			// 
			resources.ApplyResources(this.pnlSeparatorBottom, "pnlSeparatorBottom");
			this.pnlSeparatorBottom.BackColor = System.Drawing.SystemColors.ControlDark;
			this.pnlSeparatorBottom.Name = "pnlSeparatorBottom";
			this.toolTip1.SetToolTip(this.pnlSeparatorBottom, resources.GetString("pnlSeparatorBottom.ToolTip"));
			// 
			// btnQuit
			// 
			resources.ApplyResources(this.btnQuit, "btnQuit");
			this.btnQuit.Name = "btnQuit";
			this.toolTip1.SetToolTip(this.btnQuit, resources.GetString("btnQuit.ToolTip"));
			this.btnQuit.UseVisualStyleBackColor = true;
			// 
			// pnlCenter
			// 
			resources.ApplyResources(this.pnlCenter, "pnlCenter");
			this.pnlCenter.BackColor = System.Drawing.SystemColors.Control;
			this.pnlCenter.Controls.Add(this.pnlSeparatorTop);
			this.pnlCenter.Name = "pnlCenter";
			this.toolTip1.SetToolTip(this.pnlCenter, resources.GetString("pnlCenter.ToolTip"));
			// 
			// pnlSeparatorTop
			// 
			resources.ApplyResources(this.pnlSeparatorTop, "pnlSeparatorTop");
			this.pnlSeparatorTop.BackColor = System.Drawing.SystemColors.ControlDark;
			this.pnlSeparatorTop.Name = "pnlSeparatorTop";
			this.toolTip1.SetToolTip(this.pnlSeparatorTop, resources.GetString("pnlSeparatorTop.ToolTip"));
			// 
			// msItemEditWords
			// 
			resources.ApplyResources(this.msItemEditWords, "msItemEditWords");
			this.msItemEditWords.Name = "msItemEditWords";
			this.msItemEditWords.ShortcutKeyDisplayString = null;
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 5000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 500;
			// 
			// formLearningMode
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "formLearningMode";
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.formLearningMode_Load);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.gbUseWordList.ResumeLayout(false);
			this.gbUseWordList.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.gbLearningDirection.ResumeLayout(false);
			this.gbLearningDirection.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #region Member variables
        protected Panel pnlHeader;
        protected Panel pnlBottom;
        protected Button btnQuit;
        protected Panel pnlCenter;
        private RadioButton rbThaiGerman;
        private RadioButton rbGermanThai;
        protected Button btnGo;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem onScreenKeyboardToolStripMenuItem;
        private ToolStripMenuItem thaifontSizeToolStripMenuItem;
        private ToolStripComboBox cbThaiFontSize;
        private RadioButton rbSameWordList;
        private RadioButton rbNewWordList;
        private ComboBox cbNumberOfQuestions;
        private Label lblLegend;
        private Panel pnlSeparatorBottom;
        private Panel pnlSeparatorTop;
        /// <summary>
        /// Translation direction as String [] to correspond with TranslationDirection property of LearningMode
        /// </summary>
        private string[] _direction;
        /// <summary>
        /// Thai font with size defined in the customize settings
        /// </summary>
        private Font _thaiFont;
        /// <summary>
        /// Reference to the associated LearningMode object
        /// </summary>
        private LearningMode _myLearningMode;
        /// <summary>
        /// Is TRUE while controls are initialized. Disables event handling when TRUE.
        /// </summary>
        protected bool initializing = false;
        /// <summary>
        /// Is a management object with resource files for language selection
        /// </summary>
        protected ResourceManager res = new ResourceManager("ET_Learning.Text", Assembly.GetExecutingAssembly());
        protected GroupBox gbLearningDirection;
        protected GroupBox gbUseWordList;
        protected Label lblWelcome;
        private ToolStripMenuItem msItemEditWords;
        private ToolStripMenuItem tsMenuItemCustomizeOptions;
        protected ToolStripMenuItem msItemOptions;
        /// <summary>
        /// Is true while final statistics are shown
        /// </summary>
        protected bool displayStatistics = false;
        /// <summary>
        /// This is set by the settings form's WordListChanged event and cleared by Go. Derived
        /// forms can override the handler that sets it.
        /// </summary>
        protected bool wordListChangedInSettings = false;
        /// <summary>
        /// True when restart oft the application has been selected
        /// </summary>
        protected bool aborted = false;
        protected int StageNumber
        {
            get { return _stageNumber; }
            set { _stageNumber = value; }
        }
        private int _stageNumber = 1;
        protected ToolStripMenuItem tsMenuItemTempOptions;
        private ToolStripMenuItem tsMenuItemEditWords;
        private ToolStripSeparator toolStripMenuItem1;
        private LinkLabel linkTalleVo;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private LinkLabel linkUserLanguage1;
        private LinkLabel linkUserLanguage2;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolTip toolTip1;
        protected SetInputLanguage inputLanguage;
        #endregion
        #region Properties
        /// <summary>
        /// Set and get the associated LearningMode object
        /// </summary>
        protected LearningMode MyLearningMode
        {
            get { return _myLearningMode; }
            set { _myLearningMode = value; }
        }
        /// <summary>
        /// Gets the translation direction corresponding to the radio button checked.
        /// </summary>
        protected string[] TranslationDirection
        {
            get 
            {
                // Each get builds a new array, so a reference handed to MyLearningMode earlier is
                // never changed afterwards. If neither radio button is checked, both entries are
                // null.
                _direction = new string[2];
                if (rbGermanThai.Checked)
                {
                    _direction[0] = "german";
                    _direction[1] = "thai";
                }
                else if (rbThaiGerman.Checked)
                {
                    _direction[0] = "thai";
                    _direction[1] = "german";
                }
                return _direction;
            }
        }
        /// <summary>
        /// Gets the Thai font with size defined in the customize settings
        /// </summary>
        protected Font ThaiFont
        {
            get { return _thaiFont; }
        }
        /// <summary>
        /// Contains the EditWordList form
        /// </summary>
        private FormCustomizeWordList editWordList;
        /// <summary>
        /// Defines whether the noDatafound handling already is active or not.
        /// </summary>
        private bool noDataFoundHandlingIsRunning = false;
        #endregion
        #region constructor
        public formLearningMode()
		{
            // This must come before InitializeComponent, because the ComponentResourceManager
            // there reads the UI culture when it applies the designer resources. Set later, the
            // labels would stay in the previous UI language.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            InitializeComponentMe();
            inputLanguage = new SetInputLanguage();
		}
        #endregion
        private void formLearningMode_Load(object sender, EventArgs e)
        {
            // base operations of formLearningMode
            try
            {
                getSettings();
                if (!DesignMode)
                {
                    // The data file check is skipped in the designer, where no data files are
                    // expected.
                    MyLearningMode.checkDataFiles();
                }
                bool dataSourceFound = MyLearningMode.dataSourceFound();
                if (!dataSourceFound)
                {
                    noDataFoundHandling();
                }
                // hide the drop down menu for during learning
                tsMenuItemTempOptions.Visible = false;
                msItemOptions.Visible = true;
                // Thai font usend in practice and input
                float thaiFontSize = LearningMode.sessionSettings.ThaiFontSize;
                _thaiFont = new Font("Microsoft Sans Serif", thaiFontSize);
                // set the original column names
                MyLearningMode.TranslationDirection = TranslationDirection;
                // StageNumber starts at 1 and is raised only in stageFinishedHandling. On a first
                // stage the column names and learning table are therefore left as they are.
                if (StageNumber > 1)
                {
                    MyLearningMode.setColumnNames();
                    if (rbNewWordList.Checked)
                    {
                        // creates a new, randomized learning table from the data table
                        MyLearningMode.reset();
                    }
                }
                if (rbNewWordList.Checked)
                {
                    LearningMode.sessionSettings.NumberOfQuestions = Convert.ToInt32(cbNumberOfQuestions.SelectedItem.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// This is a special handling for the BtnGo of this form!
        /// If translation direction and/or thai font has changed than update them,
        /// call the method mylearningMode.reset(), if new word list is selected to
        /// restart a new stage with the new words
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // Thai font usend in practice and input
            float thaiFontSize = LearningMode.sessionSettings.ThaiFontSize;
            _thaiFont = new Font("Microsoft Sans Serif", thaiFontSize);
            // set the original column names back
            MyLearningMode.resetColumnNames();
            MyLearningMode.TranslationDirection = TranslationDirection;
            if (rbNewWordList.Checked)
            {
                MyLearningMode.reset();
                LearningMode.sessionSettings.NumberOfQuestions = Convert.ToInt32(cbNumberOfQuestions.SelectedItem.ToString());
            }
            else
            {
                MyLearningMode.setColumnNames();
            }
            // Go applies the settings, so a word-list change from the settings form counts as
            // handled from here on.
            wordListChangedInSettings = false;
        }
        #region Select changed
        /// <summary>
        /// Saves new setting for display of On-Screen keyboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onScreenKeyboardToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Programmatic changes made by getSettings are ignored here, so the save prompt
            // appears only for changes the user makes.
            if (!initializing)
            {
                ToolStripMenuItem sentByMsItem = (ToolStripMenuItem)sender;
                LearningMode.sessionSettings.UseScreenKeyboard = sentByMsItem.Checked;
                if (sentByMsItem.Checked)
                {
                    // show keyboard for the next time
                    OnScreenKeyboard.counter = 0;
                }
                // temporary option changed handling
                temporaryOptionsChangedHandling();
            }
        }
        /// <summary>
        /// Saves new setting for thai font size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbThaiFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initializing)
            {
                ToolStripComboBox sentByCB = (ToolStripComboBox)sender;
                int selectedFontSize = Convert.ToInt32(sentByCB.SelectedItem.ToString());
                LearningMode.sessionSettings.ThaiFontSize = selectedFontSize;
                // update thai font
                _thaiFont = new Font("Microsoft Sans Serif", selectedFontSize);
                // temporary option changed handling
                temporaryOptionsChangedHandling();
            }
        }
        #endregion Select changed

        #region Click startup controls
        /// <summary>
        /// If the user clicks on one of the startup controls while in statistics mode:
        /// pnlCenter.Enabled = false. Sets btnGi focus and Enabled = true.
        /// If user wants to stay in statistics mode buttons BtnStattistics and
        /// BtnClose of Central have to refocused.
        /// It's to own to the controls on the other panels!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlHeaderControls_Click(object sender, EventArgs e)
        {
            // While statistics are shown the center panel stays enabled, so its buttons remain
            // usable. Otherwise any header change disables it until Go is pressed.
            if (pnlCenter.Enabled && !displayStatistics)
            {
                pnlCenter.Enabled = false;
            }
            if (!btnGo.Enabled)
            {
                btnGo.Enabled = true;
            }
            // Enter now triggers Go instead of a center panel button.
            AcceptButton = btnGo;
        }
        /// <summary>
        /// If new word list is selectel than enable combo box with numbers of words,
        /// and vice versa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbSameWordList_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNewWordList.Checked)
            {
                cbNumberOfQuestions.Enabled = true;
            }
            else
            {
                // set the word list count to the one of the previous exercise
                if ((int)cbNumberOfQuestions.SelectedItem != LearningMode.sessionSettings.NumberOfQuestions)
                {
                    cbNumberOfQuestions.SelectedItem = LearningMode.sessionSettings.NumberOfQuestions ;
                }
                cbNumberOfQuestions.Enabled = false;
            }
        }
        /// <summary>
        /// Opens the form with the editable word list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemEditWords_Click(object sender, EventArgs e)
        {
            btnGo.Enabled = true;
            showWordList();
        }
        private void tsMenuItemCustomizeOptions_Click(object sender, EventArgs e)
        {
            if (!displayStatistics)
            {
                pnlCenter.Enabled = false;
            }
            btnGo.Enabled = true;
            FormRenlaNexSettings formSettings = new FormRenlaNexSettings();
            // Event handler to signalize settings word file name when user changes it
            formSettings.WordListChanged += new EventHandler(userOptions_WordListChanged);
            inputLanguage.chooseInputLang("notThai");
            DialogResult dlgSettings = formSettings.ShowDialog();
            if (dlgSettings == DialogResult.OK)
            {
                // handle data changeds
                LearningMode.sessionSettings = new RenlaNexSettings();
            }
            // This runs whether or not the dialog was confirmed, so the link labels follow a
            // changed user language.
            getSettings();
            btnGo.Focus();
        }
        #endregion
        #region Link click
        /// <summary>
        /// Launch the web site stored in the clicked link
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkVeltaVan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string target = e.Link.LinkData.ToString();
            // LinkData holds the URL stored by Links.Add, so Process.Start opens it with the
            // default handler for http links.
            Process.Start(target);
            e.Link.Visited = true;
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        }
        /// <summary>
        /// User picked up the preferred user language in the settings form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkUserLanguage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!displayStatistics)
            {
                pnlCenter.Enabled = false;
            }
            openSettingsAndMarkLanguage();
        }
        #endregion

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            // For example, a UI culture of "de" looks for ProductName.de.chm in the startup folder
            // and falls back to ProductName.chm.
            string helpFile = Path.Combine(Application.StartupPath, Application.ProductName + "." + culture + ".chm");
            if (!File.Exists(helpFile))
            {
                helpFile = Path.Combine(Application.StartupPath, Application.ProductName + ".chm");
            }
            Help.ShowHelp(this, helpFile);
        }
        /// <summary>
        /// This method is called, when before calling a new stage no words are in the
        /// word list or the data file is not found at all
        /// It is triggered by opening the form by calling the method show()
        /// If user doesn't select to edit the word list the program terminates
        /// </summary>
        protected void noDataFoundHandling()
        {
            // This guard stops re-entry: the editor opened by showWordList can be disposed while
            // this method is still waiting, and editWordList_Disposed would then prompt again.
            // initializeAfterWordList also clears the flag, so it can be reset before the editor
            // returns.
            if (!noDataFoundHandlingIsRunning)
            {
                noDataFoundHandlingIsRunning = true;
                // Avoid messageBox coming up in designer
                if (DesignMode)
                {
                    return;
                }
                string message = res.GetString("no_datasource_found_message");
                string caption = res.GetString("no_datasource_found_caption");
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result = MessageBox.Show(message , caption, buttons,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    showWordList();
                }
                else
                {
                    // terminates the program
                    Environment.Exit(0);
                }
                noDataFoundHandlingIsRunning = false;
            }
        }
        /// <summary>
        /// This method allows to open a new instance of the word list form.
        /// Can be called from noDataFoundHandling or by pressing the corresponding
        /// menu item of Options
        /// </summary>
        private void showWordList()
        {
            try
            {
                // The previous editor is closed and disposed first. Its Disposed handler still
                // runs and may raise the no-data prompt.
                if (editWordList != null)
                {
                    editWordList.Close();
                    editWordList.Dispose();
                }
                editWordList = new FormCustomizeWordList();
                editWordList.DataSaved += new EventHandler(editWordList_DataSaved);
                editWordList.DataNotSaved += new EventHandler(editWordList_DataNotSaved);
                editWordList.Disposed += new EventHandler(editWordList_Disposed);
                editWordList.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void editWordList_Disposed(object sender, EventArgs e)
        {
            try
            {
                /* Can happen, when in editWordList.btnCancel_Click(object sender, EventArgs e)
                 * the selected file could not be deleted and another one has to be reloaded
                 * as learning data source
                 */
                if (MyLearningMode.RandomLearningTable.Rows.Count == 0)
                {
                    noDataFoundHandling();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Gets invoked, when user has changed the setting for the data base file
        /// in the settings form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void userOptions_WordListChanged(object sender, EventArgs e)
        {
            wordListChangedInSettings = true;
        }
        /// <summary>
        /// This handling is to avoid redundand coding
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void editWordList_DataSaved(object sender, EventArgs e) {
            if (!LearningMode.restarting)
            {
                initializeAfterWordList();
            }
            else
            {
                // While LearningMode.restarting is set, the whole application restarts instead of
                // reinitializing this stage.
                Application.Restart();
            }
        }
        /// <summary>
        /// This handling is to avoid redundand coding
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void editWordList_DataNotSaved(object sender, EventArgs e) {
            if (!LearningMode.restarting)
            {
                initializeAfterWordList();
            }
            else
            {
                Application.Restart();
            }
        }
        /// <summary>
        /// This handling is to avoid redundand coding
        /// </summary>
        private void initializeAfterWordList()
        {
            try
            {
                MyLearningMode.reset(); 
                // The flag is cleared before initializeStage so a later empty data source can
                // prompt again.
                noDataFoundHandlingIsRunning = false;
                initializeStage();
                // With data still empty the editor is closed and disposed. Its Disposed handler
                // then raises the no-data prompt again.
                if (MyLearningMode.RandomLearningTable.Rows.Count == 0 && editWordList != null)
                {
                    editWordList.Close();
                    editWordList.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Method gets overriden in derived forms
        /// Reset active stage stuff after data source has been changed in the settings form
        /// </summary>
        protected virtual void initializeStage()
        {
            // The base has no stage to rebuild. Derived forms must override this, or
            // initializeAfterWordList shows this exception in a message box.
            throw new Exception("initializeStage is not implemented");
        }
        /// <summary>
        /// Asks the user, if the current setting shoul be applied for the following learning sessioons
        /// </summary>
        protected virtual void temporaryOptionsChangedHandling()
        {
            // Avoid messageBox coming up in designer
            if (DesignMode)
            {
                return;
            }
            string message = res.GetString("save_temp_options_message");
            string caption = res.GetString("save_temp_options_caption");
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message , caption, buttons,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // If user wants to save the temporary changes, save them in user.config
            if (result == DialogResult.Yes)
            {
                // Only these four session values are copied. Every other setting comes from the
                // freshly created settings object before Save writes user.config.
                RenlaNexSettings settings = new RenlaNexSettings();
                settings.UseScreenKeyboard = LearningMode.sessionSettings.UseScreenKeyboard;
                settings.NumberOfQuestions = LearningMode.sessionSettings.NumberOfQuestions;
                settings.ThaiFontSize = LearningMode.sessionSettings.ThaiFontSize ;
                settings.TranslationDirection = LearningMode.sessionSettings.TranslationDirection;
                settings.Save();
            }
        }
        /// <summary>
        /// Initialize all controls deriving from this class to the application startup setting
        /// </summary>
        private void InitializeComponentMe()
        {
            int minWordCount = Properties.Settings.Default.numberOfWordsMin;
            int maxWordCount = Properties.Settings.Default.numberOfWordsMax;
            // The bounds are inclusive: min 10 and max 12 give items 10, 11 and 12.
            for (int i = minWordCount; i <= maxWordCount; i++)
            {
                cbNumberOfQuestions.Items.Add(i);
            }
            // Thai font size
            int minFontSize = Properties.Settings.Default.thaiFontSizeMin;
            int maxFontSize = Properties.Settings.Default.thaiFontSizeMax;
            // The loop steps by 2, so an odd span skips the maximum: min 10 and max 15 give 10, 12
            // and 14.
            for (int i = minFontSize; i <= maxFontSize; i += 2)
            {
                cbThaiFontSize.Items.Add(i);
            }
            // Links
            linkTalleVo.Links.Add(10,15,linkTargetTalleVo);
            linkTalleVo.Links.Add(48, 6, linkTargetJalbeTec);
        }
        /// <summary>
        /// Gets settings from LearningMode.sessionSettingds initializes corresponding member variables
        /// which have changed
        /// </summary>
        private void getSettings()
        {
            try
            {
                initializing = true;
                // check and create user.config file if needed
                MyLearningMode.checkSettings();
                onScreenKeyboardToolStripMenuItem.Checked = LearningMode.sessionSettings.UseScreenKeyboard;
                // Combo items are boxed ints added in InitializeComponentMe, so this selects an
                // item only when NumberOfQuestions lies within numberOfWordsMin..numberOfWordsMax.
                // Otherwise SelectedItem stays null, and the later ToString and (int) casts on it
                // throw.
                cbNumberOfQuestions.SelectedItem = LearningMode.sessionSettings.NumberOfQuestions;
                cbThaiFontSize.SelectedItem = LearningMode.sessionSettings.ThaiFontSize;
                int langLen = LearningMode.sessionSettings.MyLanguage.Length;
                string lang = LearningMode.sessionSettings.MyLanguage;
                // Set user language link lable
                linkUserLanguage1.Text = string.Format(res.GetString("translation_direction_to_thai"),lang, LearningMode.sessionSettings.ReplaceThaiLanguage);
                // The link covers the first langLen characters, so the
                // "translation_direction_to_thai" resource text must begin with {0}, the language
                // name.
                linkUserLanguage1.LinkArea = new LinkArea(0,langLen);
                toolTip1.SetToolTip(linkUserLanguage1, string.Format(res.GetString("linkLabelUserLanguage_toolTip"),lang));
                linkUserLanguage2.Text = string.Format(res.GetString("translation_direction_from_thai"),LearningMode.sessionSettings.ReplaceThaiLanguage,lang);
                // The link covers the last langLen characters, so the
                // "translation_direction_from_thai" text must end with the language name. For
                // example, lang "English" (7) in a 14-character text gives LinkArea(7, 7).
                linkUserLanguage2.LinkArea = new LinkArea(linkUserLanguage2.Text.Length - langLen, langLen);
                toolTip1.SetToolTip(linkUserLanguage2, string.Format(res.GetString("linkLabelUserLanguage_toolTip"),lang));
                // check translation direction
                if (LearningMode.sessionSettings.TranslationDirection.Equals(rbGermanThai.Tag.ToString()))
                {
                    rbGermanThai.Checked = true;
                }
                else
                {
                    rbThaiGerman.Checked = true;
                }
                initializing = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// This method defines the actions which were are to be taken after stage has finished.
        /// It gets overriden in inherited classes, when the stage defines any special changes to 
        /// display after the stage has finished.
        /// </summary>
        protected virtual void stageFinishedHandling()
        {
            // displayStatistics keeps header clicks from disabling the center panel. The
            // StageNumber increment makes the next Load take the later-stage branch.
            displayStatistics = true;
            rbSameWordList.Enabled = true;
            StageNumber ++;
            btnGo.Text = res.GetString("btnGo_continue_text");
            MyLearningMode.resetColumnNames();
            AcceptButton = btnGo;
            btnGo.Focus();
        }
        /// <summary>
        /// Opens the form the settings and starts the user language label at the language part.
        /// </summary>
        private void openSettingsAndMarkLanguage()
        {
            // This is the same flow as the Customize menu item, except the settings form is opened
            // with true, and btnGo and the center panel are left as they are here.
            FormRenlaNexSettings formSettings = new FormRenlaNexSettings(true);
            // Event handler to signalize settings word file name when user changes it
            formSettings.WordListChanged += new EventHandler(userOptions_WordListChanged);
            inputLanguage.chooseInputLang("notThai");
            DialogResult dlgSettings = formSettings.ShowDialog();
            if (dlgSettings == DialogResult.OK)
            {
                // handle data changeds
                LearningMode.sessionSettings = new RenlaNexSettings();
            }
            getSettings();
            btnGo.Focus();
        }
    }
}

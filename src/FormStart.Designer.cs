namespace ET_Learning
{
    partial class FormStart
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TableLayoutPanel tlpLearningModes;
        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem msItemOptions;
        private System.Windows.Forms.ToolStripMenuItem msItemVocabulary;
        private System.Windows.Forms.ToolStripMenuItem msItemEditWords;
        private System.Windows.Forms.Label lblWelcomeText;
        private System.Windows.Forms.ToolStripMenuItem customizeOptionsToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStart));
            this.lblWelcome = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblWelcomeText = new System.Windows.Forms.Label();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.msItemVocabulary = new System.Windows.Forms.ToolStripMenuItem();
            this.msItemEditWords = new System.Windows.Forms.ToolStripMenuItem();
            this.msItemOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tlpLearningModes = new System.Windows.Forms.TableLayoutPanel();
            this.pnlHeader.SuspendLayout();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.AccessibleDescription = null;
            this.lblWelcome.AccessibleName = null;
            resources.ApplyResources(this.lblWelcome, "lblWelcome");
            this.helpProvider1.SetHelpKeyword(this.lblWelcome, null);
            this.helpProvider1.SetHelpNavigator(this.lblWelcome, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblWelcome.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblWelcome, null);
            this.lblWelcome.Name = "lblWelcome";
            this.helpProvider1.SetShowHelp(this.lblWelcome, ((bool)(resources.GetObject("lblWelcome.ShowHelp"))));
            // 
            // pnlHeader
            // 
            this.pnlHeader.AccessibleDescription = null;
            this.pnlHeader.AccessibleName = null;
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.BackgroundImage = null;
            this.pnlHeader.Controls.Add(this.lblWelcomeText);
            this.pnlHeader.Controls.Add(this.lblWelcome);
            this.pnlHeader.Controls.Add(this.msMain);
            this.pnlHeader.Font = null;
            this.helpProvider1.SetHelpKeyword(this.pnlHeader, null);
            this.helpProvider1.SetHelpNavigator(this.pnlHeader, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlHeader.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.pnlHeader, null);
            this.pnlHeader.Name = "pnlHeader";
            this.helpProvider1.SetShowHelp(this.pnlHeader, ((bool)(resources.GetObject("pnlHeader.ShowHelp"))));
            // 
            // lblWelcomeText
            // 
            this.lblWelcomeText.AccessibleDescription = null;
            this.lblWelcomeText.AccessibleName = null;
            resources.ApplyResources(this.lblWelcomeText, "lblWelcomeText");
            this.helpProvider1.SetHelpKeyword(this.lblWelcomeText, null);
            this.helpProvider1.SetHelpNavigator(this.lblWelcomeText, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblWelcomeText.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblWelcomeText, null);
            this.lblWelcomeText.MaximumSize = new System.Drawing.Size(370, 0);
            this.lblWelcomeText.Name = "lblWelcomeText";
            this.helpProvider1.SetShowHelp(this.lblWelcomeText, ((bool)(resources.GetObject("lblWelcomeText.ShowHelp"))));
            // 
            // msMain
            // 
            this.msMain.AccessibleDescription = null;
            this.msMain.AccessibleName = null;
            resources.ApplyResources(this.msMain, "msMain");
            this.msMain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.msMain.BackgroundImage = null;
            this.helpProvider1.SetHelpKeyword(this.msMain, null);
            this.helpProvider1.SetHelpNavigator(this.msMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("msMain.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.msMain, null);
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msItemVocabulary,
            this.msItemOptions});
            this.msMain.Name = "msMain";
            this.helpProvider1.SetShowHelp(this.msMain, ((bool)(resources.GetObject("msMain.ShowHelp"))));
            // 
            // msItemVocabulary
            // 
            this.msItemVocabulary.AccessibleDescription = null;
            this.msItemVocabulary.AccessibleName = null;
            resources.ApplyResources(this.msItemVocabulary, "msItemVocabulary");
            this.msItemVocabulary.BackgroundImage = null;
            this.msItemVocabulary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msItemEditWords});
            this.msItemVocabulary.Name = "msItemVocabulary";
            this.msItemVocabulary.ShortcutKeyDisplayString = null;
            // 
            // msItemEditWords
            // 
            this.msItemEditWords.AccessibleDescription = null;
            this.msItemEditWords.AccessibleName = null;
            resources.ApplyResources(this.msItemEditWords, "msItemEditWords");
            this.msItemEditWords.BackgroundImage = null;
            this.msItemEditWords.Name = "msItemEditWords";
            this.msItemEditWords.ShortcutKeyDisplayString = null;
            this.msItemEditWords.Click += new System.EventHandler(this.editWordListToolStripMenuItem_Click);
            // 
            // msItemOptions
            // 
            this.msItemOptions.AccessibleDescription = null;
            this.msItemOptions.AccessibleName = null;
            resources.ApplyResources(this.msItemOptions, "msItemOptions");
            this.msItemOptions.BackgroundImage = null;
            this.msItemOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customizeOptionsToolStripMenuItem});
            this.msItemOptions.Name = "msItemOptions";
            this.msItemOptions.ShortcutKeyDisplayString = null;
            // 
            // customizeOptionsToolStripMenuItem
            // 
            this.customizeOptionsToolStripMenuItem.AccessibleDescription = null;
            this.customizeOptionsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.customizeOptionsToolStripMenuItem, "customizeOptionsToolStripMenuItem");
            this.customizeOptionsToolStripMenuItem.BackgroundImage = null;
            this.customizeOptionsToolStripMenuItem.Name = "customizeOptionsToolStripMenuItem";
            this.customizeOptionsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.customizeOptionsToolStripMenuItem.Click += new System.EventHandler(this.customizeOptionsToolStripMenuItem_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = null;
            // 
            // tlpLearningModes
            // 
            this.tlpLearningModes.AccessibleDescription = null;
            this.tlpLearningModes.AccessibleName = null;
            resources.ApplyResources(this.tlpLearningModes, "tlpLearningModes");
            this.tlpLearningModes.BackgroundImage = null;
            this.tlpLearningModes.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tlpLearningModes, null);
            this.helpProvider1.SetHelpNavigator(this.tlpLearningModes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tlpLearningModes.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tlpLearningModes, null);
            this.tlpLearningModes.Name = "tlpLearningModes";
            this.helpProvider1.SetShowHelp(this.tlpLearningModes, ((bool)(resources.GetObject("tlpLearningModes.ShowHelp"))));
            // 
            // FormStart
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tlpLearningModes);
            this.Controls.Add(this.pnlHeader);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpKeyword(this, null);
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, null);
            this.Icon = null;
            this.MainMenuStrip = this.msMain;
            this.MaximizeBox = false;
            this.Name = "FormStart";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.formStart_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

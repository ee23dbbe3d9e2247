namespace ET_Learning
{
    partial class FormCustomizeWordList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomizeWordList));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnPaste = new System.Windows.Forms.Button();
            this.cbOnScreenKeyboard = new System.Windows.Forms.CheckBox();
            this.lblEditWordList = new System.Windows.Forms.Label();
            this.lblEditWordListTitle = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.dataGridVocabulary = new System.Windows.Forms.DataGridView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTipBtnPaste = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialogBtnExport = new System.Windows.Forms.SaveFileDialog();
            this.toolTipBtnExport = new System.Windows.Forms.ToolTip(this.components);
            this.pnlHeader.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVocabulary)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.btnPaste);
            this.pnlHeader.Controls.Add(this.cbOnScreenKeyboard);
            this.pnlHeader.Controls.Add(this.lblEditWordList);
            this.pnlHeader.Controls.Add(this.lblEditWordListTitle);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.MinimumSize = new System.Drawing.Size(426, 140);
            this.pnlHeader.Name = "pnlHeader";
            // 
            // btnPaste
            // 
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // cbOnScreenKeyboard
            // 
            this.cbOnScreenKeyboard.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.cbOnScreenKeyboard, "cbOnScreenKeyboard");
            this.cbOnScreenKeyboard.Name = "cbOnScreenKeyboard";
            this.cbOnScreenKeyboard.UseVisualStyleBackColor = false;
            this.cbOnScreenKeyboard.CheckedChanged += new System.EventHandler(this.cbOnScreenKeyboard_CheckedChanged);
            // 
            // lblEditWordList
            // 
            resources.ApplyResources(this.lblEditWordList, "lblEditWordList");
            this.lblEditWordList.Name = "lblEditWordList";
            // 
            // lblEditWordListTitle
            // 
            resources.ApplyResources(this.lblEditWordListTitle, "lblEditWordListTitle");
            this.lblEditWordListTitle.Name = "lblEditWordListTitle";
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Image = global::ET_Learning.Properties.Resources.excel_export;
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // pnlCenter
            // 
            resources.ApplyResources(this.pnlCenter, "pnlCenter");
            this.pnlCenter.Controls.Add(this.dataGridVocabulary);
            this.pnlCenter.Name = "pnlCenter";
            // 
            // dataGridVocabulary
            // 
            this.dataGridVocabulary.AllowDrop = true;
            this.dataGridVocabulary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridVocabulary, "dataGridVocabulary");
            this.dataGridVocabulary.Name = "dataGridVocabulary";
            this.dataGridVocabulary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridVocabulary_CellEnter);
            this.dataGridVocabulary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridVocabulary_CellEnter);
            this.dataGridVocabulary.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridVocabulary_CellEnter);
            this.dataGridVocabulary.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridVocabulary_DataError);
            this.dataGridVocabulary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridVocabulary_CellEnter);
            this.dataGridVocabulary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridVocabulary_CellEnter);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnExport);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // toolTipBtnPaste
            // 
            this.toolTipBtnPaste.AutoPopDelay = 5000;
            this.toolTipBtnPaste.InitialDelay = 500;
            this.toolTipBtnPaste.ReshowDelay = 500;
            // 
            // saveFileDialogBtnExport
            // 
            this.saveFileDialogBtnExport.DefaultExt = "csv";
            resources.ApplyResources(this.saveFileDialogBtnExport, "saveFileDialogBtnExport");
            // 
            // FormCustomizeWordList
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCustomizeWordList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCustomizeWordList_FormClosed);
            this.Activated += new System.EventHandler(this.FormCustomizeWordList_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCustomizeWordList_FormClosing);
            this.Load += new System.EventHandler(this.formEditWordList_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVocabulary)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblEditWordListTitle;
        private System.Windows.Forms.Label lblEditWordList;
        private System.Windows.Forms.DataGridView dataGridVocabulary;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox cbOnScreenKeyboard;
        private System.Windows.Forms.Button btnPaste;
        private System.Windows.Forms.ToolTip toolTipBtnPaste;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialogBtnExport;
        private System.Windows.Forms.ToolTip toolTipBtnExport;
    }
}

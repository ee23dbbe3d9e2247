namespace ET_Learning
{
	partial class FormRenlaNexSettings
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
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

		#region Windows Forms Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRenlaNexSettings));
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cbThaiFontSize = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.gbUseScreenKeyboard = new System.Windows.Forms.GroupBox();
			this.rbUseScreenKeyboard = new System.Windows.Forms.RadioButton();
			this.rbDontUseScreenKeyboard = new System.Windows.Forms.RadioButton();
			this.pnlCenter = new System.Windows.Forms.Panel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.btnResrenlaNex = new System.Windows.Forms.Button();
			this.tbCorrectAnswersNumber = new NumericTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.trbNumberOfCorrectAnswers = new System.Windows.Forms.TrackBar();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lblToThai = new System.Windows.Forms.Label();
			this.tbMyLanguage = new System.Windows.Forms.TextBox();
			this.rbGermanThai = new System.Windows.Forms.RadioButton();
			this.rbThaiGerman = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tlpThaiFontSize = new System.Windows.Forms.TableLayoutPanel();
			this.lblThaiFontSize = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbNumberOfQuestions_Number = new NumericTextBox();
			this.trbNumberOfQuestions = new System.Windows.Forms.TrackBar();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.gbUseScreenKeyboard.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbNumberOfCorrectAnswers)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tlpThaiFontSize.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbNumberOfQuestions)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AccessibleDescription = null;
			this.lblTitle.AccessibleName = null;
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.Name = "lblTitle";
			// 
			// lblDescription
			// 
			this.lblDescription.AccessibleDescription = null;
			this.lblDescription.AccessibleName = null;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.MaximumSize = new System.Drawing.Size(370, 0);
			this.lblDescription.Name = "lblDescription";
			// 
			// pnlTop
			// 
			this.pnlTop.AccessibleDescription = null;
			this.pnlTop.AccessibleName = null;
			resources.ApplyResources(this.pnlTop, "pnlTop");
			this.pnlTop.BackgroundImage = null;
			this.pnlTop.Controls.Add(this.lblTitle);
			this.pnlTop.Controls.Add(this.lblDescription);
			this.pnlTop.Font = null;
			this.pnlTop.Name = "pnlTop";
			// 
			// pnlBottom
			// 
			this.pnlBottom.AccessibleDescription = null;
			this.pnlBottom.AccessibleName = null;
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			this.pnlBottom.BackgroundImage = null;
			this.pnlBottom.Controls.Add(this.btnSave);
			this.pnlBottom.Controls.Add(this.btnCancel);
			this.pnlBottom.Font = null;
			this.pnlBottom.Name = "pnlBottom";
			// 
			// btnSave
			// 
			this.btnSave.AccessibleDescription = null;
			this.btnSave.AccessibleName = null;
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.BackgroundImage = null;
			this.btnSave.Name = "btnSave";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleDescription = null;
			this.btnCancel.AccessibleName = null;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.BackgroundImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// cbThaiFontSize
			// 
			this.cbThaiFontSize.AccessibleDescription = null;
			this.cbThaiFontSize.AccessibleName = null;
			resources.ApplyResources(this.cbThaiFontSize, "cbThaiFontSize");
			this.cbThaiFontSize.BackgroundImage = null;
			this.cbThaiFontSize.DropDownHeight = 80;
			this.cbThaiFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbThaiFontSize.FormattingEnabled = true;
			this.cbThaiFontSize.Name = "cbThaiFontSize";
			this.cbThaiFontSize.Sorted = true;
			this.cbThaiFontSize.SelectedIndexChanged += new System.EventHandler(this.cbThaiFontSize_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// gbUseScreenKeyboard
			// 
			this.gbUseScreenKeyboard.AccessibleDescription = null;
			this.gbUseScreenKeyboard.AccessibleName = null;
			resources.ApplyResources(this.gbUseScreenKeyboard, "gbUseScreenKeyboard");
			this.gbUseScreenKeyboard.BackgroundImage = null;
			this.gbUseScreenKeyboard.Controls.Add(this.rbUseScreenKeyboard);
			this.gbUseScreenKeyboard.Controls.Add(this.rbDontUseScreenKeyboard);
			this.gbUseScreenKeyboard.Name = "gbUseScreenKeyboard";
			this.gbUseScreenKeyboard.TabStop = false;
			// 
			// rbUseScreenKeyboard
			// 
			this.rbUseScreenKeyboard.AccessibleDescription = null;
			this.rbUseScreenKeyboard.AccessibleName = null;
			resources.ApplyResources(this.rbUseScreenKeyboard, "rbUseScreenKeyboard");
			this.rbUseScreenKeyboard.BackgroundImage = null;
			this.rbUseScreenKeyboard.Checked = true;
			this.rbUseScreenKeyboard.Name = "rbUseScreenKeyboard";
			this.rbUseScreenKeyboard.TabStop = true;
			this.rbUseScreenKeyboard.Tag = "Yes";
			this.rbUseScreenKeyboard.UseVisualStyleBackColor = true;
			// 
			// rbDontUseScreenKeyboard
			// 
			this.rbDontUseScreenKeyboard.AccessibleDescription = null;
			this.rbDontUseScreenKeyboard.AccessibleName = null;
			resources.ApplyResources(this.rbDontUseScreenKeyboard, "rbDontUseScreenKeyboard");
			this.rbDontUseScreenKeyboard.BackgroundImage = null;
			this.rbDontUseScreenKeyboard.Name = "rbDontUseScreenKeyboard";
			this.rbDontUseScreenKeyboard.Tag = "No";
			this.rbDontUseScreenKeyboard.UseVisualStyleBackColor = true;
			// 
			// pnlCenter
			// 
			this.pnlCenter.AccessibleDescription = null;
			this.pnlCenter.AccessibleName = null;
			resources.ApplyResources(this.pnlCenter, "pnlCenter");
			this.pnlCenter.BackgroundImage = null;
			this.pnlCenter.Controls.Add(this.groupBox6);
			this.pnlCenter.Controls.Add(this.groupBox4);
			this.pnlCenter.Controls.Add(this.groupBox3);
			this.pnlCenter.Controls.Add(this.groupBox2);
			this.pnlCenter.Controls.Add(this.gbUseScreenKeyboard);
			this.pnlCenter.Font = null;
			this.pnlCenter.Name = "pnlCenter";
			// 
			// groupBox6
			// 
			this.groupBox6.AccessibleDescription = null;
			this.groupBox6.AccessibleName = null;
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.BackgroundImage = null;
			this.groupBox6.Controls.Add(this.btnResrenlaNex);
			this.groupBox6.Controls.Add(this.tbCorrectAnswersNumber);
			this.groupBox6.Controls.Add(this.label7);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.trbNumberOfCorrectAnswers);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			// 
			// btnResrenlaNex
			// 
			this.btnResrenlaNex.AccessibleDescription = null;
			this.btnResrenlaNex.AccessibleName = null;
			resources.ApplyResources(this.btnResrenlaNex, "btnResrenlaNex");
			this.btnResrenlaNex.BackgroundImage = null;
			this.btnResrenlaNex.Font = null;
			this.btnResrenlaNex.Name = "btnResrenlaNex";
			this.btnResrenlaNex.UseVisualStyleBackColor = true;
			this.btnResrenlaNex.Click += new System.EventHandler(this.btnResrenlaNex_Click);
			// 
			// tbCorrectAnswersNumber
			// 
			this.tbCorrectAnswersNumber.AccessibleDescription = null;
			this.tbCorrectAnswersNumber.AccessibleName = null;
			resources.ApplyResources(this.tbCorrectAnswersNumber, "tbCorrectAnswersNumber");
			this.tbCorrectAnswersNumber.BackgroundImage = null;
			this.tbCorrectAnswersNumber.Font = null;
			this.tbCorrectAnswersNumber.Maximum = 10;
			this.tbCorrectAnswersNumber.Minimum = 1;
			this.tbCorrectAnswersNumber.Name = "tbCorrectAnswersNumber";
			this.tbCorrectAnswersNumber.TextChanged += new System.EventHandler(this.tbCorrectAnswersNumber_TextChanged);
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// label8
			// 
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Font = null;
			this.label8.Name = "label8";
			// 
			// label9
			// 
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Font = null;
			this.label9.Name = "label9";
			// 
			// trbNumberOfCorrectAnswers
			// 
			this.trbNumberOfCorrectAnswers.AccessibleDescription = null;
			this.trbNumberOfCorrectAnswers.AccessibleName = null;
			resources.ApplyResources(this.trbNumberOfCorrectAnswers, "trbNumberOfCorrectAnswers");
			this.trbNumberOfCorrectAnswers.BackgroundImage = null;
			this.trbNumberOfCorrectAnswers.Font = null;
			this.trbNumberOfCorrectAnswers.LargeChange = 10;
			this.trbNumberOfCorrectAnswers.Minimum = 1;
			this.trbNumberOfCorrectAnswers.Name = "trbNumberOfCorrectAnswers";
			this.trbNumberOfCorrectAnswers.SmallChange = 10;
			this.trbNumberOfCorrectAnswers.Value = 5;
			this.trbNumberOfCorrectAnswers.Scroll += new System.EventHandler(this.trbNumberOfCorrectAnswers_Scroll);
			// 
			// groupBox4
			// 
			this.groupBox4.AccessibleDescription = null;
			this.groupBox4.AccessibleName = null;
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.BackgroundImage = null;
			this.groupBox4.Controls.Add(this.lblToThai);
			this.groupBox4.Controls.Add(this.tbMyLanguage);
			this.groupBox4.Controls.Add(this.rbGermanThai);
			this.groupBox4.Controls.Add(this.rbThaiGerman);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// lblToThai
			// 
			this.lblToThai.AccessibleDescription = null;
			this.lblToThai.AccessibleName = null;
			resources.ApplyResources(this.lblToThai, "lblToThai");
			this.lblToThai.Font = null;
			this.lblToThai.Name = "lblToThai";
			// 
			// tbMyLanguage
			// 
			this.tbMyLanguage.AccessibleDescription = null;
			this.tbMyLanguage.AccessibleName = null;
			resources.ApplyResources(this.tbMyLanguage, "tbMyLanguage");
			this.tbMyLanguage.BackgroundImage = null;
			this.tbMyLanguage.Font = null;
			this.tbMyLanguage.Name = "tbMyLanguage";
			this.tbMyLanguage.TextChanged += new System.EventHandler(this.tbMyLanguage_TextChanged);
			// 
			// rbGermanThai
			// 
			this.rbGermanThai.AccessibleDescription = null;
			this.rbGermanThai.AccessibleName = null;
			resources.ApplyResources(this.rbGermanThai, "rbGermanThai");
			this.rbGermanThai.BackgroundImage = null;
			this.rbGermanThai.Checked = true;
			this.rbGermanThai.Name = "rbGermanThai";
			this.rbGermanThai.TabStop = true;
			this.rbGermanThai.Tag = "german_thai";
			this.rbGermanThai.UseVisualStyleBackColor = true;
			// 
			// rbThaiGerman
			// 
			this.rbThaiGerman.AccessibleDescription = null;
			this.rbThaiGerman.AccessibleName = null;
			resources.ApplyResources(this.rbThaiGerman, "rbThaiGerman");
			this.rbThaiGerman.BackgroundImage = null;
			this.rbThaiGerman.Name = "rbThaiGerman";
			this.rbThaiGerman.TabStop = true;
			this.rbThaiGerman.Tag = "thai_german";
			this.rbThaiGerman.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.AccessibleDescription = null;
			this.groupBox3.AccessibleName = null;
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.BackgroundImage = null;
			this.groupBox3.Controls.Add(this.tlpThaiFontSize);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// tlpThaiFontSize
			// 
			this.tlpThaiFontSize.AccessibleDescription = null;
			this.tlpThaiFontSize.AccessibleName = null;
			resources.ApplyResources(this.tlpThaiFontSize, "tlpThaiFontSize");
			this.tlpThaiFontSize.BackgroundImage = null;
			this.tlpThaiFontSize.Controls.Add(this.cbThaiFontSize, 0, 0);
			this.tlpThaiFontSize.Controls.Add(this.lblThaiFontSize, 1, 0);
			this.tlpThaiFontSize.Font = null;
			this.tlpThaiFontSize.Name = "tlpThaiFontSize";
			// 
			// lblThaiFontSize
			// 
			this.lblThaiFontSize.AccessibleDescription = null;
			this.lblThaiFontSize.AccessibleName = null;
			resources.ApplyResources(this.lblThaiFontSize, "lblThaiFontSize");
			this.lblThaiFontSize.Font = null;
			this.lblThaiFontSize.Name = "lblThaiFontSize";
			// 
			// groupBox2
			// 
			this.groupBox2.AccessibleDescription = null;
			this.groupBox2.AccessibleName = null;
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.BackgroundImage = null;
			this.groupBox2.Controls.Add(this.tbNumberOfQuestions_Number);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.trbNumberOfQuestions);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// tbNumberOfQuestions_Number
			// 
			this.tbNumberOfQuestions_Number.AccessibleDescription = null;
			this.tbNumberOfQuestions_Number.AccessibleName = null;
			resources.ApplyResources(this.tbNumberOfQuestions_Number, "tbNumberOfQuestions_Number");
			this.tbNumberOfQuestions_Number.BackgroundImage = null;
			this.tbNumberOfQuestions_Number.Font = null;
			this.tbNumberOfQuestions_Number.Maximum = 50;
			this.tbNumberOfQuestions_Number.Minimum = 10;
			this.tbNumberOfQuestions_Number.Name = "tbNumberOfQuestions_Number";
			this.tbNumberOfQuestions_Number.TextChanged += new System.EventHandler(this.tbNumberOfQuestions_Number_TextChanged);
			// 
			// trbNumberOfQuestions
			// 
			this.trbNumberOfQuestions.AccessibleDescription = null;
			this.trbNumberOfQuestions.AccessibleName = null;
			resources.ApplyResources(this.trbNumberOfQuestions, "trbNumberOfQuestions");
			this.trbNumberOfQuestions.BackgroundImage = null;
			this.trbNumberOfQuestions.Font = null;
			this.trbNumberOfQuestions.LargeChange = 10;
			this.trbNumberOfQuestions.Maximum = 50;
			this.trbNumberOfQuestions.Minimum = 10;
			this.trbNumberOfQuestions.Name = "trbNumberOfQuestions";
			this.trbNumberOfQuestions.SmallChange = 10;
			this.trbNumberOfQuestions.TickFrequency = 10;
			this.trbNumberOfQuestions.Value = 10;
			this.trbNumberOfQuestions.Scroll += new System.EventHandler(this.trbNumberOfQuestions_Scroll);
			// 
			// FormRenlaNexSettings
			// 
			this.AcceptButton = this.btnSave;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.pnlTop);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormRenlaNexSettings";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRenlaNexSettings_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRenlaNexSettings_FormClosing);
			this.Load += new System.EventHandler(this.formUserOptions_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.gbUseScreenKeyboard.ResumeLayout(false);
			this.gbUseScreenKeyboard.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbNumberOfCorrectAnswers)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.tlpThaiFontSize.ResumeLayout(false);
			this.tlpThaiFontSize.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbNumberOfQuestions)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TrackBar trbNumberOfQuestions;
		private System.Windows.Forms.ComboBox cbThaiFontSize;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox gbUseScreenKeyboard;
		private System.Windows.Forms.RadioButton rbUseScreenKeyboard;
		private System.Windows.Forms.RadioButton rbDontUseScreenKeyboard;
		private System.Windows.Forms.Panel pnlCenter;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TableLayoutPanel tlpThaiFontSize;
		private System.Windows.Forms.Label lblThaiFontSize;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton rbGermanThai;
		private System.Windows.Forms.RadioButton rbThaiGerman;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TrackBar trbNumberOfCorrectAnswers;
		private System.Windows.Forms.Label label7;
		private NumericTextBox tbCorrectAnswersNumber;
		private NumericTextBox tbNumberOfQuestions_Number;
		private System.Windows.Forms.Button btnResrenlaNex;
		private System.Windows.Forms.Label lblToThai;
		private System.Windows.Forms.TextBox tbMyLanguage;
	}
}

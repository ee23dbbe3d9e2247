/*
 * A screen for picking a category: it shows a title, a prompt and twelve category buttons, with
 * their text and layout loaded from the form's localized resources. The constructor first makes
 * the UI culture match the current culture, then builds the controls and stores the mode tag. When
 * the form loads, the mode tag is used to look up a name in the LearningModes resources, and that
 * name is inserted into the title.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ET_Learning
{
	/// <summary>
	/// Category selection screen for the selected learning mode.
	/// </summary>
	public class FormTopicSelection : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblChoice;

		private System.Windows.Forms.Button btnCategory1;
		private System.Windows.Forms.Button btnCategory2;
		private System.Windows.Forms.Button btnCategory12;
		private System.Windows.Forms.Button btnCategory11;
		private System.Windows.Forms.Button btnCategory10;
		private System.Windows.Forms.Button btnCategory9;
		private System.Windows.Forms.Button btnCategory8;
		private System.Windows.Forms.Button btnCategory7;
		private System.Windows.Forms.Button btnCategory6;
		private System.Windows.Forms.Button btnCategory5;
		private System.Windows.Forms.Button btnCategory4;
		private System.Windows.Forms.Button btnCategory3;

		/// <summary>
		/// Resource key for the mode's name, set in the constructor and read in the Load handler.
		/// </summary>
		private string _modeTag;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Form Designer generated code
		// Required method on DESIGNER support - do not modify the contents of this method with the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTopicSelection));
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblChoice = new System.Windows.Forms.Label();
			this.btnCategory1 = new System.Windows.Forms.Button();
			this.btnCategory2 = new System.Windows.Forms.Button();
			this.btnCategory12 = new System.Windows.Forms.Button();
			this.btnCategory11 = new System.Windows.Forms.Button();
			this.btnCategory10 = new System.Windows.Forms.Button();
			this.btnCategory9 = new System.Windows.Forms.Button();
			this.btnCategory8 = new System.Windows.Forms.Button();
			this.btnCategory7 = new System.Windows.Forms.Button();
			this.btnCategory6 = new System.Windows.Forms.Button();
			this.btnCategory5 = new System.Windows.Forms.Button();
			this.btnCategory4 = new System.Windows.Forms.Button();
			this.btnCategory3 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.Name = "lblTitle";
			// 
			// lblChoice
			// 
			resources.ApplyResources(this.lblChoice, "lblChoice");
			this.lblChoice.Name = "lblChoice";
			// 
			// btnCategory1
			// 
			resources.ApplyResources(this.btnCategory1, "btnCategory1");
			this.btnCategory1.Name = "btnCategory1";
			this.btnCategory1.UseVisualStyleBackColor = true;
			// 
			// btnCategory2
			// 
			resources.ApplyResources(this.btnCategory2, "btnCategory2");
			this.btnCategory2.Name = "btnCategory2";
			this.btnCategory2.UseVisualStyleBackColor = true;
			// 
			// btnCategory12
			// 
			resources.ApplyResources(this.btnCategory12, "btnCategory12");
			this.btnCategory12.Name = "btnCategory12";
			this.btnCategory12.UseVisualStyleBackColor = true;
			// 
			// btnCategory11
			// 
			resources.ApplyResources(this.btnCategory11, "btnCategory11");
			this.btnCategory11.Name = "btnCategory11";
			this.btnCategory11.UseVisualStyleBackColor = true;
			// 
			// btnCategory10
			// 
			resources.ApplyResources(this.btnCategory10, "btnCategory10");
			this.btnCategory10.Name = "btnCategory10";
			this.btnCategory10.UseVisualStyleBackColor = true;
			// 
			// btnCategory9
			// 
			resources.ApplyResources(this.btnCategory9, "btnCategory9");
			this.btnCategory9.Name = "btnCategory9";
			this.btnCategory9.UseVisualStyleBackColor = true;
			// 
			// btnCategory8
			// 
			resources.ApplyResources(this.btnCategory8, "btnCategory8");
			this.btnCategory8.Name = "btnCategory8";
			this.btnCategory8.UseVisualStyleBackColor = true;
			// 
			// btnCategory7
			// 
			resources.ApplyResources(this.btnCategory7, "btnCategory7");
			this.btnCategory7.Name = "btnCategory7";
			this.btnCategory7.UseVisualStyleBackColor = true;
			// 
			// btnCategory6
			// 
			resources.ApplyResources(this.btnCategory6, "btnCategory6");
			this.btnCategory6.Name = "btnCategory6";
			this.btnCategory6.UseVisualStyleBackColor = true;
			// 
			// btnCategory5
			// 
			resources.ApplyResources(this.btnCategory5, "btnCategory5");
			this.btnCategory5.Name = "btnCategory5";
			this.btnCategory5.UseVisualStyleBackColor = true;
			// 
			// btnCategory4
			// 
			resources.ApplyResources(this.btnCategory4, "btnCategory4");
			this.btnCategory4.Name = "btnCategory4";
			this.btnCategory4.UseVisualStyleBackColor = true;
			// 
			// btnCategory3
			// 
			resources.ApplyResources(this.btnCategory3, "btnCategory3");
			this.btnCategory3.Name = "btnCategory3";
			this.btnCategory3.UseVisualStyleBackColor = true;
			// 
			// FormTopicSelection
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnCategory4);
			this.Controls.Add(this.btnCategory3);
			this.Controls.Add(this.btnCategory6);
			this.Controls.Add(this.btnCategory5);
			this.Controls.Add(this.btnCategory8);
			this.Controls.Add(this.btnCategory7);
			this.Controls.Add(this.btnCategory10);
			this.Controls.Add(this.btnCategory9);
			this.Controls.Add(this.btnCategory12);
			this.Controls.Add(this.btnCategory11);
			this.Controls.Add(this.btnCategory2);
			this.Controls.Add(this.btnCategory1);
			this.Controls.Add(this.lblChoice);
			this.Controls.Add(this.lblTitle);
			this.MaximizeBox = false;
			this.Name = "formTopicSelection";
			this.Load += new System.EventHandler(this.formTopicSelection_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Creates form object with an specified mode to continue.
		/// </summary>
		/// <param name="modeTag">Mode tag for the current mode.</param>
		public FormTopicSelection(string modeTag)
		{
			// This must run before InitializeComponent, because ApplyResources picks strings for
			// the current UI culture.
			Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
			InitializeComponent();

			_modeTag = modeTag;
		}

		private void formTopicSelection_Load(object sender, System.EventArgs e)
		{
			ResourceManager _resources_LearningModes = new ResourceManager("ET_Learning.LearningModes", Assembly.GetExecutingAssembly());

			// The resource title text is used as a format string, and its {0} receives the mode
			// name; if the tag has no entry, GetString returns null and {0} becomes empty.
			lblTitle.Text = String.Format(lblTitle.Text, _resources_LearningModes.GetString(_modeTag));
		}
	}
}

namespace ET_Learning
{
	partial class FormAbout
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblDevelopment;
		private System.Windows.Forms.Label lblProduction;
		private System.Windows.Forms.Button btnOK;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
			this.lblProduct = new System.Windows.Forms.Label();
			this.lblDevelopment = new System.Windows.Forms.Label();
			this.lblProduction = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			resources.ApplyResources(this.lblProduct, "lblProduct");
			this.lblProduct.Name = "lblProduct";
			// 
			// lblDevelopment
			// 
			resources.ApplyResources(this.lblDevelopment, "lblDevelopment");
			this.lblDevelopment.Name = "lblDevelopment";
			// 
			// lblProduction
			// 
			resources.ApplyResources(this.lblProduction, "lblProduction");
			this.lblProduction.Name = "lblProduction";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// FormAbout
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.lblDevelopment);
			this.Controls.Add(this.lblProduction);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.ResumeLayout(false);
		}
	}
}

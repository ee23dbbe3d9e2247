/*
 * Fills the About dialog once its designer layout exists: the caption and both note labels come
 * from the ET_Learning.Text resources, and the product line joins the application's name and
 * version.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ET_Learning
{
	/// <summary>
	/// About dialog: product name, version, development and production notes.
	/// </summary>
	public partial class FormAbout : Form
	{
		ResourceManager res = new ResourceManager("ET_Learning.Text", Assembly.GetExecutingAssembly());

		public FormAbout()
		{
			InitializeComponent();
			// These are set after InitializeComponent, so they replace whatever texts the form's
			// own resources gave these controls.
			this.Text = res.GetString("formAbout_caption");
			this.lblProduct.Text = Application.ProductName + " " + Application.ProductVersion;
			this.lblDevelopment.Text = res.GetString("formAbout_development");
			this.lblProduction.Text = res.GetString("formAbout_production");
		}
	}
}

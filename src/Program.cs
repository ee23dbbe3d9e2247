using System;
using System.Windows.Forms;

namespace ET_Learning
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			WordList.installWortList(Application.ProductName);
			Application.Run(new FormStart());
		}
	}
}

using System;
using System.Diagnostics;

namespace ET_Learning
{
	/// <summary>
	/// Starts the system's on-screen keyboard once; setting counter to 0 shows it again the next
	/// time.
	/// </summary>
	public class OnScreenKeyboard
	{
		/// <summary>
		/// How often the keyboard was asked for since it was last started.
		/// </summary>
		public static int counter = 0;

		public void show()
		{
			if (counter == 0)
			{
				Process.Start("osk");
			}
			counter++;
		}
	}
}

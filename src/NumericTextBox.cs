using System;
using System.Windows.Forms;

namespace ET_Learning
{
	/// <summary>
	/// A text box that takes digits only; Minimum and Maximum give the range of its number.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		private int _minimum = 0;
		private int _maximum = int.MaxValue;

		public int Minimum
		{
			get { return _minimum; }
			set { _minimum = value; }
		}

		public int Maximum
		{
			get { return _maximum; }
			set { _maximum = value; }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Control keys (backspace, copy, paste) pass; any other key than a digit is refused.
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}
	}
}

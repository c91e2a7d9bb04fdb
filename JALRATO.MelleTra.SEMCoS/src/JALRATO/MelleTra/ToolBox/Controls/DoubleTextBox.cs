/*
 * A text box that accepts only a decimal number. Key presses other than control keys, digits and
 * the culture's decimal separator are dropped. After each text change, the text is checked against
 * Maximum and an optional regular expression. A change that fails is undone by restoring the text
 * and caret position saved at the last key press.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;

namespace JALRATO.MelleTra.ToolBox.Controls
{
	internal class DoubleTextBox : TextBox
	{
		private double minimum = Double.MinValue;
		private double maximum = Double.MaxValue;
		private string regexMask;
		private Regex regexValidator;
		private string previousText;
		private int previousSelectionStart;
		private bool validating;
		private string stringDecimalSeparator;
		private char charDecimalSeparator;

		public DoubleTextBox()
		{
			base.Text = "";
			TextAlign = HorizontalAlignment.Center;
			stringDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			// Only the first character of the current culture's separator is compared against
			// typed keys.
			charDecimalSeparator = stringDecimalSeparator.ToCharArray()[0];
		}


		public double Maximum
		{
			get { return maximum; }
			set { maximum = value; }
		}

		public double Minimum
		{
			get { return minimum; }
			set { minimum = value; }
		}

		public string RegexMask
		{
			get { return regexMask; }

			set 
			{ 
				regexMask = value;
				if (regexMask != null)
				{
					// The expression is compiled once here and reused on every text change.
					regexValidator = new Regex(regexMask);
				}
			}
		}


		[Bindable(true)]
		public double Text
		{
			get
			{
				if (base.Text != null && base.Text != string.Empty)
				{
					return Double.Parse(base.Text);
				}
				else
				{
					return 0;
				}
			}

			set
			{
				base.Text = value.ToString();
			}
		}


		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// The snapshot is taken before the key is applied, so RevertToPreviousText undoes
			// exactly this keystroke.
			previousText = base.Text;
			previousSelectionStart = this.SelectionStart;
			
			base.OnKeyPress(e);

			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				// A separator is accepted only while none is present, e.g. with "." as separator,
				// typing "." into "3.5" is dropped.
				if (e.KeyChar != charDecimalSeparator || base.Text.Contains(stringDecimalSeparator))
				{
					e.Handled = true;
				}
			}
		}

		protected void RevertToPreviousText()
		{
			// This flag makes OnTextChanged ignore the change raised by the restore, so nothing is
			// validated or raised again.
			validating = true;
			base.Text = previousText;
			this.SelectionStart = previousSelectionStart;	
			validating = false;
		}

		/// <summary>
		/// Handles a change of the text
		/// </summary>
		/// <param name="e">Event related data</param>
		protected override void OnTextChanged(EventArgs e)
		{
			if (!validating)
			{
				base.OnTextChanged(e);
				
				if (base.Text != null && base.Text.Length > 0)
				{
					try
					{
						// validate input and undo if invalid
						if (Text > Maximum ||
							(regexValidator != null && !regexValidator.IsMatch(base.Text)))
						{
							RevertToPreviousText();
						}
					}
					catch (Exception)
					{
					}
				}
			}
		}
	}
}

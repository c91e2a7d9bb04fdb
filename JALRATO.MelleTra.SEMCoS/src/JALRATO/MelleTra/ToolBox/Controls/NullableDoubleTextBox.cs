/*
 * A text box for a nullable double that filters keystrokes to digits, control keys and a single
 * decimal separator from the current culture. After each change it rejects text above Maximum, or
 * text that fails the RegexMask pattern, by restoring the text and caret saved at the last
 * keypress. The validating flag keeps that restore from being checked again as a new change.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace JALRATO.MelleTra.ToolBox.Controls 
{

	internal class NullableDoubleTextBox : TextBox
	{
		string regexMask; 
		Regex regexValidator;
		string previousText;
		int previousSelectionStart;
		bool validating;
		double minimum = -System.Double.MaxValue;
		double maximum = System.Double.MaxValue;
		string stringDecimalSeparator;
		char charDecimalSeparator;

		public NullableDoubleTextBox()
		{
			base.Text = "";
			this.TextAlign = HorizontalAlignment.Center;
			stringDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			// Only the first character of the culture's separator is matched against keypresses.
			charDecimalSeparator = stringDecimalSeparator.ToCharArray()[0];
		}

		public double Maximum
		{
			get
			{
				return maximum;
			}
			set
			{
				maximum = value;
			}
		}

		public double Minimum
		{
			get
			{
				return minimum;
			}
			set
			{
				minimum = value;
			}
		}

		public string RegexMask
		{
			get 
			{
				return regexMask;
			}
			set 
			{
				regexMask = value;
				if (regexMask != null)
				{
					// The compiled pattern is checked against the raw text in OnTextChanged.
					regexValidator = new Regex(regexMask);
				}
			}
		}

		[Bindable(true)]
		public new double? Text
		{
			get 
			{
				if ( base.Text != null && base.Text != string.Empty )
				{
					// double.Parse uses the current culture, which matches the separator the
					// keypress filter lets through.
					return double.Parse  (base.Text);
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if (value.HasValue)
				{
					base.Text = value.ToString();
				}
				else
				{
					base.Text = null;
				}
			}
		}

		/// <summary>
		/// Every key that is neither a control key nor a digit, including a minus sign, is marked
		/// handled and dropped. The decimal separator is accepted only while the text does not yet
		/// contain one.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			previousText = base.Text;
			previousSelectionStart = this.SelectionStart;
			base.OnKeyPress (e);
            if (!(char.IsControl (e.KeyChar) || char.IsDigit (e.KeyChar)))
            {
                if (e.KeyChar != charDecimalSeparator || base.Text.Contains(stringDecimalSeparator))
                {
                    e.Handled = true;
                }
            }
            return;
		}


		protected void RevertToPreviousText()
		{
		    validating = true;     // enables us to distinguish internal and external changes
            base.Text = previousText;
            this.SelectionStart = previousSelectionStart;
            validating = false;
			return;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!validating)
			{
				base.OnTextChanged (e);
				try
				{
					// A parse failure in the Text getter ends in the empty catch and leaves the
					// text as typed.
					if ( this.Text.HasValue && base.Text.Length > 0 )
					{
						if (Convert.ToDouble(this.Text) > Maximum)
						{
							RevertToPreviousText();
							return;
						}
						if (regexValidator != null && !regexValidator.IsMatch(base.Text))
						{
							RevertToPreviousText();
							return;
						}
					}
				}
				catch ( Exception )
				{
					// Do nothing
				}
			}
		}
	}
}

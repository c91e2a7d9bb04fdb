/*
 * A TextBox for whole numbers. Key presses other than digits and control keys are dropped, and the
 * text and caret are saved before each key. On every text change, the text is parsed and checked
 * against Maximum and RegexMask. If it fails, or the parse throws, the saved state is put back.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.Controls
{
	/// <summary>
	/// Customized TextBox for integers with white space allowed.
	/// </summary>
	internal class NullableIntTextBox : TextBox
	{
		private int minimum = int.MinValue;
		private int maximum = int.MaxValue;
		private string regexMask;
		private Regex regexValidator;
        
		private string previousText;
		private int previousSelectionStart;
		private bool validating;

		public NullableIntTextBox()
		{
			base.Text = "";
			TextAlign = HorizontalAlignment.Center;
		}

		public int Maximum
		{
			get { return maximum; }
			set { maximum = value; }
		}

		public int Minimum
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
					regexValidator = new Regex(regexMask);
				}
			}
		}
        
        [
            Bindable(true)
        ]
        public new Int32? Text
        {
            get
            {
                if(base.Text != null && base.Text != String.Empty)
                    return Int32.Parse(base.Text);
                else
                    return 0;
            }
            set
            {
                if(value.HasValue)
                    base.Text = value.ToString();
                else
                    base.Text = null;
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// This snapshot is what RevertToPreviousText restores. Text changed without a key
			// press, such as a paste, goes back to the last snapshot.
			previousText = base.Text;
			previousSelectionStart = base.SelectionStart;
            base.OnKeyPress(e);

			if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
			{
				// Handled is set only after base.OnKeyPress runs, so KeyPress subscribers still
				// see rejected characters.
				e.Handled = true;
			}
		}

		protected void RevertToPreviousText()
		{
			// While this flag is set, OnTextChanged skips both validation and the TextChanged
			// event for the restoring assignment.
			validating = true;
			base.Text = previousText;
			base.SelectionStart = previousSelectionStart;
            validating = false;
        }

		protected override void OnTextChanged(EventArgs e)
		{
			if(!validating)
			{
				base.OnTextChanged(e);
				// Typed or pasted digits that exceed Int32 range, or pasted text that is not a
				// number, make the parse throw; the text is then reverted too.
				if(base.Text.Length > 0)
				{
					try
						{
						// For example, with Maximum 100, typing 5 after "10" gives 105 > 100, so
						// the text goes back to "10".
						if(System.Convert.ToInt32(Text) > Maximum
							|| (regexValidator != null
							&& !regexValidator.IsMatch(base.Text)))
							RevertToPreviousText();
					}
					catch
					{
						RevertToPreviousText();
					}
				}
			}
		}
	 }
}

/*
 * Lets the user pick day, night or both with three radio buttons and keeps the choice as a code
 * string. Setting Value checks the matching button, and each button's CheckedChanged handler
 * writes its code back when that button becomes checked.
 */
using System;
using System.Windows.Forms;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    public partial class DayNightCtrl : UserControl
    {
        /// <summary>
        /// Holds "D", "N", "DN", or whatever string was last assigned to Value.
        /// </summary>
        string dnValue;

        public DayNightCtrl()
        {
            InitializeComponent();
        }

        public string Value
        {
            set
            {
                dnValue = value;

                // An unrecognised string is stored as given while the buttons keep their previous
                // state.
                switch (dnValue)
                {
                    case "D":
                        // Checking a button raises its handler, which writes the same code back
                        // into dnValue.
                        rdDay.Checked = true;
                        break;
                    case "N":
                        rdNight.Checked = true;
                        break;
                    case "DN":
                        rdDayAndNight.Checked = true;
                        break;
                    // Empty and null both clear all three buttons. The handlers still fire, but
                    // each acts only when its own button is checked.
                    case "":
                        rdDay.Checked = false;
                        rdNight.Checked = false;
                        rdDayAndNight.Checked = false;
                        break;
                    case null:
                        rdDay.Checked = false;
                        rdNight.Checked = false;
                        rdDayAndNight.Checked = false;

                        break;
                    default:
                        break;
                }


            }
            get { return dnValue; }
        }

        /// <summary>
        /// The previously selected button also raises this event when it unchecks, so only the
        /// newly checked button sets the code.
        /// </summary>
        private void rdDay_CheckedChanged(object sender, EventArgs e)
        {
            if (rdDay.Checked)
                dnValue = "D";
        }

        private void rdNight_CheckedChanged(object sender, EventArgs e)
        {
            if (rdNight.Checked)
                dnValue = "N";
        }

        private void rdDayAndNight_CheckedChanged(object sender, EventArgs e)
        {
            if (rdDayAndNight.Checked)
                dnValue = "DN";
        }
    }
}

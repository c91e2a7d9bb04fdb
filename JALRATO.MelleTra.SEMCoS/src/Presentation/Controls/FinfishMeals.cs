/*
 * Edits a finfish catch, split into size classes A to E plus two "E-plus" rows, and shows
 * per-class totals and an overall weight. Assigning FinfishCatch fills every text box from the
 * catch through LoadCatch. Each editable box's TextChanged handler writes its value back with
 * SetValue and then re-reads the class total and overall weight. The number/weight radio buttons
 * convert every meal between the two modes, then reload the boxes. The loadCatch flag, shared by
 * all handlers, keeps the boxes being filled programmatically from writing back into the catch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using support = JALRATO.MelleTra.SEMCoS.Entities;
using reg = System.Text.RegularExpressions;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    public partial class FinfishMeals : UserControl
    {
        private support.IFinfishAvgCatch avgCatch;
        /// <summary>
        /// True only while LoadCatch fills the boxes; without it each assignment there would fire a
        /// TextChanged handler and call SetValue with partly loaded values.
        /// </summary>
        private bool loadCatch;
        public support.IFinfishAvgCatch FinfishCatch
        {
            get { return avgCatch; }
            // A null value is stored without loading, so the boxes keep their previous contents.
            set
            {
                avgCatch = value;
                if (avgCatch != null)
                {
                    this.LoadCatch();
                }

            }
        }
       
        /// <summary>
        /// Requires a non-null avgCatch. The flag is raised before the radio buttons are set,
        /// because setting them fires rdNumber_CheckedChanged, which must not convert the meals
        /// again while loading.
        /// </summary>
        public void LoadCatch()
        {
            loadCatch = true;
            if (avgCatch.ByNumber == 1)
            {
                rdNumber.Checked = true;
               
            }
            else
            {
                rdKg.Checked = true;
            }

            this.txtSizeClassA.Text = avgCatch.GetValue("A", 0);
            this.txtSizeClassB.Text = avgCatch.GetValue("B", 0);
            this.txtSizeClassC.Text = avgCatch.GetValue("C", 0);
            this.txtSizeClassD.Text = avgCatch.GetValue("D", 0);
            this.txtSizeClassE.Text = avgCatch.GetValue("E", 0);
            // The "E-plus" class is stored under key "F", with two rows at indexes 0 and 1, each
            // with its own count and centimetre value.
            this.txtSizeClassEPlus.Text = avgCatch.GetValue("F", 0);
            this.txtSizeClassEPlus2.Text = avgCatch.GetValue("F", 1);
            this.txtSizeClassEPlusCm.Text = avgCatch.GetEPlusSize(0);
            this.txtSizeClassEPlusCm2.Text = avgCatch.GetEPlusSize(1);

            this.txtTotalNoClassA.Text = avgCatch.GetTotalNumber("A");
            this.txtTotalNoClassB.Text = avgCatch.GetTotalNumber("B");
            this.txtTotalNoClassC.Text = avgCatch.GetTotalNumber("C");
            this.txtTotalNoClassD.Text = avgCatch.GetTotalNumber("D");
            this.txtTotalNoClassE.Text = avgCatch.GetTotalNumber("E");
            this.txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");

            this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            // Cleared only at the end; an exception in any getter above would leave it true and
            // silence all edit handlers.
            loadCatch = false;
        }
        public FinfishMeals()
        {
            this.loadCatch = false;
            InitializeComponent();
          
        }

        /// <summary>
        /// The size-class handlers for A to E differ only in key and fixed fourth argument, which
        /// rises in steps of 8.0 from 8.0 for A to 40.0 for E.
        /// </summary>
        private void txtSizeClassA_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("A", 0, this.txtSizeClassA.Text, 8.0);
                this.txtTotalNoClassA.Text = avgCatch.GetTotalNumber("A");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassB_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("B", 0, this.txtSizeClassB.Text, 16.0);
                this.txtTotalNoClassB.Text = avgCatch.GetTotalNumber("B");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassC_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("C", 0, this.txtSizeClassC.Text, 24.0);
                this.txtTotalNoClassC.Text = avgCatch.GetTotalNumber("C");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassD_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("D", 0, this.txtSizeClassD.Text, 32.0);
                this.txtTotalNoClassD.Text = avgCatch.GetTotalNumber("D");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassE_TextChanged(object sender, EventArgs e)
        {if (!loadCatch)
            {
                avgCatch.SetValue("E", 0, this.txtSizeClassE.Text, 40.0);
                this.txtTotalNoClassE.Text = avgCatch.GetTotalNumber("E");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassEPlus_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                // The count box and the centimetre box of a row both call SetValue with the pair,
                // so editing either one stores both current values.
                avgCatch.SetValue("F", 0, this.txtSizeClassEPlus.Text, this.txtSizeClassEPlusCm.Text);
                this.txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassEPlusCm_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("F", 0, this.txtSizeClassEPlus.Text, this.txtSizeClassEPlusCm.Text);
                this.txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassEPlus2_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("F", 1, this.txtSizeClassEPlus2.Text, this.txtSizeClassEPlusCm2.Text);
                this.txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassEPlusCm2_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("F", 1, this.txtSizeClassEPlus2.Text, this.txtSizeClassEPlusCm2.Text);
                this.txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
                this.txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        /// <summary>
        /// Sets ByNumber without checking loadCatch, so it also runs when LoadCatch checks rdKg.
        /// </summary>
        private void rdKg_CheckedChanged(object sender, EventArgs e)
        {
            avgCatch.ByNumber = 0;
         }
        /// <summary>
        /// Only converts when the catch is a SemFinfishMeals; any other implementation is left
        /// unchanged and not reloaded. Reads rdNumber.Checked to decide the direction, so it must
        /// run after the radio state has changed.
        /// </summary>
        void InvertNumberAndWeight()
        {
            support.SemFinfishMeals avgCatchCast = avgCatch as support.SemFinfishMeals;
            if (avgCatchCast != null)
            {
                foreach (support.SemFinfishMeal meal in avgCatchCast)
                {
                    // To number mode: the old weight value becomes the count, and the weight is
                    // rebuilt as count × A × 0.001 × Size^B. For example, with A = 0.01, B = 3,
                    // Size = 20 and count 5, that is 5 × 0.01 × 0.001 × 8000 = 0.4.
                    if (rdNumber.Checked)
                    //inverting from weight to number calculation
                    {
                        //inverting the value
                        meal.Number = meal.TotalWeight;
                        //calculation value in weight
                        meal.TotalWeight = meal.Number * avgCatchCast.FinfishCoeffA * 0.001 * Math.Pow(meal.Size, avgCatchCast.FinfishCoeffB);
                        meal.ByNumber = 1;
                        avgCatch.ByNumber = 1;
                    }
                    else
                    //inverting from number to weight calculation 
                    {
                        // To weight mode: the old count becomes the weight and the count is
                        // derived by dividing by the same per-fish term. Continuing the example,
                        // 0.4 / 0.08 gives back 5.
                        meal.ByNumber = 0;
                        avgCatch.ByNumber = 0;
                        meal.TotalWeight = meal.Number;
                        // A size of zero or less would make the divisor zero for positive B, so
                        // the count is set to 0 instead.
                        if (meal.Size > 0)
                        {
                            meal.Number = meal.TotalWeight / (avgCatchCast.FinfishCoeffA * 0.001 * Math.Pow(meal.Size, avgCatchCast.FinfishCoeffB));
                        }
                        else
                        {
                            meal.Number = 0;
                        }
                    }
                }
            }
            // Reloading refreshes every box with the converted values, and does so with loadCatch
            // raised so no SetValue calls follow.
            if (avgCatchCast != null && avgCatchCast.Count > 0)
            {
                LoadCatch();
            }
        }

        

        /// <summary>
        /// Fires both when rdNumber becomes checked and when it becomes unchecked, so choosing kg
        /// also runs the conversion here. The ByNumber assignment below runs even during LoadCatch,
        /// keeping the flag in line with the selected button.
        /// </summary>
        private void rdNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                InvertNumberAndWeight();
            
            }
            if (rdNumber.Checked)
            {
                avgCatch.ByNumber = 1;
            }
            else
            {
                avgCatch.ByNumber = 0;
            
            }
        }



     }
}

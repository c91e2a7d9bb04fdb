/*
 * Shows three mutually exclusive radio buttons in a one-row, three-column table and exposes the
 * choice as a nullable character: 'A', 'S', 'N', or null when no button is checked. The Value
 * setter stores the character and checks the matching button. Each button's CheckedChanged handler
 * writes its letter back into the same field, so asnValue follows changes made both from code and
 * by user clicks. DisplayButtonText can add localized captions and then reweights the columns to
 * fit the buttons' widths.
 */
using System;
using System.Windows.Forms;

using JALRATO.MelleTra.SEMCoS.Plugin;
using WeifenLuo.WinFormsUI.Docking;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    public class AlwaysSometimesNeverCtrl : UserControl
    {
        #region AlwaysSometimesNever fields

        //Fields
        private System.Windows.Forms.RadioButton rdAlways;
        private System.Windows.Forms.RadioButton rdSometimes;
        private System.Windows.Forms.RadioButton rdNever;
        /// <summary>
        /// Three percent-sized columns hold one button each; DisplayButtonText rewrites these
        /// percentages.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpLayout;
        /// <summary>
        /// Backing store for Value, shared by the setter and the three CheckedChanged handlers;
        /// null means no button is checked.
        /// </summary>
        private char? asnValue;
        private System.ComponentModel.IContainer components;//Required designer variable
        private bool displayButtonText;

        #endregion
      

        #region Constructors

        public AlwaysSometimesNeverCtrl()
        {
            InitializeComponent();
            // Buttons start with no caption, showing only their circles, until DisplayButtonText
            // is set to true.
            displayButtonText = false;
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                //The Dispose method should call Dispose on all implicitly maintained objects and on all 
                //explicitly assigned objects whose types implement IDisposable.
                if (components != null)
                {
                    components.Dispose();
                }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms Designer generated code

        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.rdAlways = new System.Windows.Forms.RadioButton();
            this.rdSometimes = new System.Windows.Forms.RadioButton();
            this.rdNever = new System.Windows.Forms.RadioButton();
            this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tlpLayout.SuspendLayout();
            this.SuspendLayout();
            //
            // rdAlways
            //
            this.rdAlways.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdAlways.AutoSize = true;
            this.rdAlways.Location = new System.Drawing.Point(3, 7);
            this.rdAlways.Name = "rdAlways";
            this.rdAlways.Size = new System.Drawing.Size(14, 13);
            this.rdAlways.TabIndex = 0;
            this.rdAlways.TabStop = true;
            this.rdAlways.UseVisualStyleBackColor = true;
            this.rdAlways.CheckedChanged += new System.EventHandler(this.rdAlways_CheckedChanged);
            //
            // rdSometimes
            //
            this.rdSometimes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdSometimes.AutoSize = true;
            this.rdSometimes.Location = new System.Drawing.Point(95, 7);
            this.rdSometimes.Name = "rdSometimes";
            this.rdSometimes.Size = new System.Drawing.Size(14, 13);
            this.rdSometimes.TabIndex = 1;
            this.rdSometimes.TabStop = true;
            this.rdSometimes.UseVisualStyleBackColor = true;
            this.rdSometimes.CheckedChanged += new System.EventHandler(this.rdSometimes_CheckedChanged);
            //
            // rdNever
            //
            this.rdNever.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rdNever.AutoSize = true;
            this.rdNever.Location = new System.Drawing.Point(189, 7);
            this.rdNever.Name = "rdNever";
            this.rdNever.Size = new System.Drawing.Size(14, 13);
            this.rdNever.TabIndex = 2;
            this.rdNever.TabStop = true;
            this.rdNever.UseVisualStyleBackColor = true;
            this.rdNever.CheckedChanged += new System.EventHandler(this.rdNever_CheckedChanged);
            //
            // tlpLayout
            //
            this.tlpLayout.ColumnCount = 3;
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpLayout.Controls.Add(this.rdAlways, 0, 0);
            this.tlpLayout.Controls.Add(this.rdNever, 2, 0);
            this.tlpLayout.Controls.Add(this.rdSometimes, 1, 0);
            this.tlpLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLayout.Location = new System.Drawing.Point(0, 0);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.RowCount = 1;
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Size = new System.Drawing.Size(206, 27);
            this.tlpLayout.TabIndex = 3;
            //
            // AlwaysSometimesNeverCtrl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpLayout);
            this.Name = "AlwaysSometimesNeverCtrl";
            this.Size = new System.Drawing.Size(206, 27);
            this.tlpLayout.ResumeLayout(false);
            this.tlpLayout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Windows Forms Designer generated code


        #region AlwaysSometimesNever Properties

        public char? Value
        {
            get { return asnValue; }
            set
            {
            asnValue= value ;
               // Checking one button unchecks the other two because they share a container, and
               // the checked button's handler sets asnValue to the same letter again.
               switch (asnValue)
                {
                    case ('A'):
                        rdAlways.Checked = true;
                        break;
                    case ('S'):
                        rdSometimes.Checked = true;
                        break;
                    case ('N'):
                        rdNever.Checked = true;
                        break;
                    // Clearing every button can fire CheckedChanged, but the handlers act only on
                    // a checked button, so they leave asnValue alone and it is set to null
                    // explicitly.
                    case null:
                        rdAlways.Checked = false;
                        rdSometimes.Checked = false;
                        rdNever.Checked = false;
                        asnValue = null;
                        break;
                }
            }
        }


        public bool DisplayButtonText
        {
            get { return displayButtonText; }
            set 
            { 
                displayButtonText = value;
                // Only the true case acts: setting false records the flag but keeps any captions
                // and column widths already applied.
                if (displayButtonText)
                {
                    this.rdAlways.Text = Strings.General_Always;
                    this.rdSometimes.Text = Strings.General_Sometimes;
                    this.rdNever.Text = Strings.General_Never;
                    float buttonWidthTotal;
                    // TableLayoutPanel divides space among percent columns in proportion to their
                    // values, so each button's share of the summed widths works as a weight; for
                    // widths 60, 80 and 50 the total is 190 and the columns get about 0.316, 0.421
                    // and 0.263.
                    buttonWidthTotal = rdAlways.Size.Width + rdSometimes.Size.Width + rdNever.Size.Width;
                    this.tlpLayout.ColumnStyles[0].Width = Convert.ToSingle(rdAlways.Size.Width) / buttonWidthTotal;
                    this.tlpLayout.ColumnStyles[1].Width = Convert.ToSingle(rdSometimes.Size.Width) / buttonWidthTotal;
                    this.tlpLayout.ColumnStyles[2].Width = Convert.ToSingle(rdNever.Size.Width) / buttonWidthTotal;
                
                }
            }
        }
        #endregion AlwaysSometimesNever Properties

        #region Event Handlers

        /// <summary>
        /// The three handlers run for user clicks and for checks made by the Value setter, keeping
        /// asnValue equal to the letter of the checked button.
        /// </summary>
        private void rdAlways_CheckedChanged(object sender, EventArgs e)
        {
            //For each combo box triple, only one of the radio buttons can be checked ( this is why it is inside CheckedChanged for the radio button)
            //CheckedChanged is actually also fired when the button is unchecked. 
            // So to catch situations where a radio button is checked, need to check it here
            if (rdAlways.Checked)
                asnValue = 'A';
        }
        private void rdSometimes_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSometimes.Checked)
                asnValue = 'S';
        }

        private void rdNever_CheckedChanged(object sender, EventArgs e)
        {
            if (rdNever.Checked)
                asnValue = 'N';
        }
        #endregion Event Handlers

    }
}

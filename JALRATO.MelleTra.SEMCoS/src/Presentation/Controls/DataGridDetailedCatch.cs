/*
 * Lets a user enter a finfish catch as a grid of species by size class, keeping a
 * SemFinfisherDetailCatches collection in step with the cells. Assigning FinfishCatch rebuilds the
 * grid and a dictionary that maps each filled cell to its record, while Initialize binds the
 * species column to the names of one region. Cell edits then create, update or remove records
 * through that dictionary, and derive number from weight or weight from number with the
 * collection's two coefficients. Switching the unit radio reinterprets every record. Deleting a
 * row removes its records and renumbers later rows before the grid is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    public partial class DataGridDetailedCatch : UserControl
    {

        #region Fields
        private SemDataSource semDataSource;
        private DataView vernacularsView;
        private Guid regionID;
        /// <summary>
        /// True while LoadCatch fills the grid, so the cell and radio handlers ignore the changes
        /// it makes.
        /// </summary>
        private bool loadCatch;
        private SemFinfisherDetailCatches finfishCatch;
        /// <summary>
        /// Maps a cell key, row index times numberColumns plus column index, to the record that
        /// cell shows; with eight columns, row 2 in ClassC (column 3) is key 19. A class F record
        /// is also stored under the next key, which is its size column.
        /// </summary>
        private Dictionary<int, SemFinfisherDetailCatch> dictionary;
        /// <summary>
        /// Taken once after InitializeComponent, so it is the designer column count of eight; every
        /// key depends on it staying fixed.
        /// </summary>
        private int numberColumns;

        #endregion

        #region Properties
        public SemFinfisherDetailCatches FinfishCatch
        {
            get { return finfishCatch; }
            // Setting a non-null collection reloads the grid at once; setting null leaves the old
            // rows and dictionary in place.
            set { finfishCatch = value;
                if (finfishCatch != null)
                    LoadCatch();
            }
        }

        #endregion

        #region Constructor
        public DataGridDetailedCatch()
        {
            loadCatch = false;
            this.dictionary = null;
            InitializeComponent ();
            numberColumns = dgvCatch.Columns.Count;
        }
        #endregion
        #region Initialize
        public void Initialize(SemDataSource semDataSource, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.regionID = regionID;
            // Only names of this region are offered, sorted by name, and the cell value is the
            // row's ID, which the cell handler reads as a Guid.
            vernacularsView = new DataView(semDataSource.DataSet.Finfish_Vernaculars);
            vernacularsView.RowFilter = "RegionID= '" + regionID.ToString() + "'";
            vernacularsView.Sort = "Name";
            // Assumes the species combo column stays first in the grid.
            DataGridViewComboBoxColumn cbColumn = dgvCatch.Columns[0] as DataGridViewComboBoxColumn;
            cbColumn.DataSource = vernacularsView;
            cbColumn.DisplayMember = "Name";
            cbColumn.ValueMember = "ID";
        }
        #endregion
        #region LoadCatch
        public void LoadCatch()
        {
            // Set before clearing, so the cell and CheckedChanged events raised by this fill are
            // skipped; it is reset at the end.
            loadCatch = true;
            // The dictionary is rebuilt from scratch, so its keys always match the current
            // fc.Index values.
            dictionary = new Dictionary<int, SemFinfisherDetailCatch>();
            dgvCatch.Rows.Clear();
            string sizeClassColumn;
            DataGridViewRow row;
            int indexKey;
            foreach (SemFinfisherDetailCatch fc in FinfishCatch)
            {
                sizeClassColumn = "Class" + fc.SizeClass;
                // Adds rows so that row fc.Index exists, with the new row after it, before it is
                // filled; indexes need not follow on (0 then 3 adds four rows).
                if (fc.Index + 1 >= dgvCatch.Rows.Count) dgvCatch.Rows.Add(fc.Index + 2 - dgvCatch.Rows.Count);
                row = dgvCatch.Rows[fc.Index];
                row.Cells["Species"].Value = fc.FinfishVernacularID;
                // The cell shows the figure the user entered: counts in number mode, weights
                // otherwise, as chosen by the collection's flag.
                if (finfishCatch.ByNumber == 1)
                {
                    row.Cells[sizeClassColumn].Value = fc.Number;
                }
                else
                {
                    row.Cells[sizeClassColumn].Value = fc.TotalWeight;
                }
                if (fc.SizeClass == "F")
                {
                    row.Cells["E_Plus_Size"].Value = fc.Size;
                }
                // Key for the cell just filled; e.g. Index 1 in ClassF (column 6) gives 14, and 15
                // for its size cell. A second record of the same class in the same row makes Add
                // throw.
                indexKey = row.Index * numberColumns + row.Cells[sizeClassColumn].ColumnIndex;
                dictionary.Add(indexKey, fc);
                if (fc.SizeClass == "F")
                {
                    dictionary.Add(indexKey + 1, fc);
                }
            }
            if (finfishCatch.ByNumber == 1)
            {
                rdNumber.Checked = true;
            }
            else
            {
                rdKg.Checked = true;
            }
            UpdateTotalWeightAndNumber();
            loadCatch = false;
        }
        #endregion
        #region UpdateTotalNumber
        /// <summary>
        /// Sums the number per class whichever unit was entered, since each edit keeps both fields
        /// derived; total weight counts records of any class, while a class outside A to F adds to
        /// no count.
        /// </summary>
        private void UpdateTotalWeightAndNumber ()
        {
            double sumA = 0;
            double sumB = 0;
            double sumC = 0;
            double sumD = 0;
            double sumE = 0;
            double sumF = 0;
            double sumTotal = 0;
            foreach (SemFinfisherDetailCatch fc in finfishCatch)
            {
                switch (fc.SizeClass)
                {
                    case "A":
                        sumA += fc.Number;
                        break;
                    case "B":
                        sumB += fc.Number;
                        break;
                    case "C":
                        sumC += fc.Number;
                        break;
                    case "D":
                        sumD += fc.Number;
                        break;
                    case "E":
                        sumE += fc.Number;
                        break;
                    case "F":
                        sumF += fc.Number;
                        break;
                    default:
                        break;
                }
                sumTotal += fc.TotalWeight;
            }
            txtSumA.Text = string.Format("{0}", sumA);
            txtSumB.Text = string.Format("{0}", sumB);
            txtSumC.Text = string.Format("{0}", sumC);
            txtSumD.Text = string.Format("{0}", sumD);
            txtSumE.Text = string.Format("{0}", sumE);
            txtSumEPlus.Text = string.Format("{0}", sumF);
            txtTotalKg.Text = string.Format("{0}", sumTotal);
        }
        #endregion
        #region dgvCatch_CellValueChanged
        private void dgvCatch_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (loadCatch)
                return;
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgvCatch.Rows[e.RowIndex];
            int indexKey = 0;
            SemFinfisherDetailCatch fd = null;
            bool sizeChanged = false;
            // Changing the species relabels every record in the row by scanning all keys of that
            // row; no record is created.
            if (dgvCatch.Columns[e.ColumnIndex].Name == "Species")
            {
                indexKey = e.RowIndex * numberColumns;
                for (int n = 0; n < dgvCatch.Columns.Count; n++)
                {
                    if (dictionary.ContainsKey(indexKey + n))
                    {
                        fd = dictionary[indexKey + n];
                        fd.FinfishVernacularID = (Guid)row.Cells["Species"].Value;
                    }
                }
                return;
            }
            // The size column belongs to the ClassF record to its left, so its key is one lower; a
            // size typed before any F value creates nothing.
            if (dgvCatch.Columns[e.ColumnIndex].Name == "E_Plus_Size")
            {
                sizeChanged = true;
                indexKey = e.RowIndex * numberColumns + e.ColumnIndex - 1;
            }
            else
            {
                indexKey = e.RowIndex * numberColumns + e.ColumnIndex;
            }
            double val;
            if (dictionary.ContainsKey(indexKey))
            {
                fd = dictionary[indexKey];
            }
            else
            {
                if (!sizeChanged)
                {
                    // No record exists for this cell yet, so a new one takes the row, the current
                    // unit and, if one is picked, the species.
                    fd = new SemFinfisherDetailCatch();
                    fd.Index = e.RowIndex;
                    if (rdNumber.Checked)
                    {
                        fd.ByNumber = (int)HowCaptured.ByNumber;
                    }
                    else
                    {
                        fd.ByNumber = (int)HowCaptured.ByWeight;
                    }

                    if (row.Cells["Species"].Value is Guid)
                        fd.FinfishVernacularID = (Guid) row.Cells["Species"].Value;
                    // Classes A to E get a fixed size of 8 to 40 in steps of 8; class F takes the
                    // number in the size cell, if any.
                    switch (dgvCatch.Columns[e.ColumnIndex].Name)
                    {
                        case "ClassA":
                            fd.Size = 8;
                            fd.SizeClass = "A";
                            break;
                        case "ClassB":
                            fd.Size = 16;
                            fd.SizeClass = "B";
                            break;
                        case "ClassC":
                            fd.Size = 24;
                            fd.SizeClass = "C";
                            break;
                        case "ClassD":
                            fd.Size = 32;
                            fd.SizeClass = "D";
                            break;
                        case "ClassE":
                            fd.Size = 40;
                            fd.SizeClass = "E";
                            break;
                        case "ClassF":
                            fd.SizeClass = "F";
                            if (row.Cells[e.ColumnIndex + 1].Value != null)
                            {
                                fd.Size = Convert.ToDouble(row.Cells[e.ColumnIndex + 1].Value);
                            }
                            break;
                        default:
                            break;
                    }
                    // The record joins the collection and dictionary before its value is set
                    // below, so it stays even if that conversion fails.
                    finfishCatch.Add(fd);
                    dictionary.Add(indexKey, fd);
                }
            }
            try
            {
                if (fd != null)
                {
                    // Value changed
                    if (row.Cells[e.ColumnIndex].Value != null)
                    {
                        val = Convert.ToDouble(row.Cells[e.ColumnIndex].Value);
                        if (sizeChanged)
                        {
                            fd.Size = val;
                        }
                        else if (rdNumber.Checked)
                        {
                            fd.Number = val;
                        }
                        else
                        {
                            fd.TotalWeight = val;
                        }
                    }
                    else
                    {
                        // An emptied class cell removes its record; records not in the Added state
                        // are queued once in DeletedItems.
                        if (!sizeChanged)
                        {
                            // Delete size class
                            finfishCatch.Remove (fd);
                            if (fd.ObjectState != DataObjectState.Added && !finfishCatch.DeletedItems.Contains(fd))
                                finfishCatch.DeletedItems.Add(fd);
                            dictionary.Remove(indexKey);
                        }
                    }
                    // Calculate weight / number
                    if (rdNumber.Checked)
                    {
                        // Weight = Number × CoeffA × 0.001 × Size^CoeffB; e.g. 10 fish, CoeffA
                        // 0.01, Size 20, CoeffB 3 give 10 × 0.01 × 0.001 × 8000 = 0.8.
                        fd.TotalWeight = fd.Number * finfishCatch.FinfishCoeffA * 0.001 * Math.Pow(fd.Size, finfishCatch.FinfishCoeffB);
                    }
                    else
                    {
                        // Reverses that formula; a size of zero or less, as on an F record without
                        // a size, gives a count of 0 instead of a division by zero.
                        if (fd.Size > 0)
                        {
                            fd.Number = fd.TotalWeight / (finfishCatch.FinfishCoeffA * 0.001 * Math.Pow(fd.Size, finfishCatch.FinfishCoeffB));
                        }
                        else
                        {
                            fd.Number = 0;
                        }
                    }
                }
            }
            catch { }
            UpdateTotalWeightAndNumber();
        }
        #endregion
        #region rdNumber_CheckedChanged
        /// <summary>
        /// CheckedChanged fires on rdNumber both when it is checked and when rdKg takes over, so
        /// this one handler covers both directions.
        /// </summary>
        private void rdNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (loadCatch)
                return;
            InvertNumberAndWeight();
        }
        #endregion
        #region InvertNumberAndWeight
        private void InvertNumberAndWeight()
        {
            // The grid keeps showing the typed figures, so their meaning flips: in number mode
            // each stored weight becomes the count, in weight mode each count becomes the weight,
            // and the other field is derived again.
            foreach (SemFinfisherDetailCatch fd in finfishCatch)
            {
                if (rdNumber.Checked)
                {
                    fd.Number = fd.TotalWeight;
                    fd.TotalWeight = fd.Number * finfishCatch.FinfishCoeffA * 0.001 * Math.Pow(fd.Size, finfishCatch.FinfishCoeffB);
                    fd.ByNumber = (int)HowCaptured.ByNumber;
                }
                else
                {
                    fd.ByNumber = (int)HowCaptured.ByWeight;
                    fd.TotalWeight = fd.Number;
                    if (fd.Size > 0)
                    {
                        fd.Number = fd.TotalWeight / (finfishCatch.FinfishCoeffA * 0.001 * Math.Pow(fd.Size, finfishCatch.FinfishCoeffB));
                    }
                    else
                    {
                        fd.Number = 0;
                    }
                }
            }
            UpdateTotalWeightAndNumber();
        }
        #endregion
        #region dgvCatch_UserDeletedRow
        /// <summary>
        /// Rebuilds grid and dictionary once the row is gone, because the deleting handler has
        /// already shifted the Index of later records.
        /// </summary>
        private void dgvCatch_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            LoadCatch();
        }
        #endregion
        #region dgvCatch_UserDeletingRow
        /// <summary>
        /// Runs before the row leaves the grid: removes every record keyed to the row, queues those
        /// not in the Added state in DeletedItems, then moves records of later rows up one index;
        /// e.g. deleting row 1 turns Index 3 into 2.
        /// </summary>
        private void dgvCatch_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataGridViewRow row = e.Row;
            int indexKey = 0;
            SemFinfisherDetailCatch fd = null;
            int rowIndex = row.Index;

            indexKey = row.Index * numberColumns;
            for (int n = 0; n < dgvCatch.Columns.Count; n++)
            {
                if (dictionary.ContainsKey(indexKey + n))
                {
                    fd = dictionary[indexKey + n];
                    finfishCatch.Remove(fd);
                    if (fd.ObjectState != DataObjectState.Added && !finfishCatch.DeletedItems.Contains(fd))
                        finfishCatch.DeletedItems.Add(fd);
                }
            }
            foreach (SemFinfisherDetailCatch fd2 in finfishCatch)
                if (fd2.Index > rowIndex) fd2.Index--;
        }
        #endregion

    }
}

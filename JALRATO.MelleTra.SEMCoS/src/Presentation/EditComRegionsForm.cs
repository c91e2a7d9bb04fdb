/*
 * Loads every region and region type from the data source named by semDataSource, then shows the
 * regions as a tree under a made-up root node. One region at a time is edited through a binding
 * source that holds that single item and feeds the text boxes and combo boxes. Clicking a tree
 * node, or choosing the popup's add command, sets currentRegion and rebinds it. The add/update
 * button validates, saves through ComRegionBll, then rebuilds the tree. regionList feeds both the
 * tree and the parent combo box, so regions are added to and removed from it as they are saved or
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Menus;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using WeifenLuo.WinFormsUI.Docking;

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    /// <summary>
    /// Form used to create regions and assign them to sampling stations
    /// or other regions
    /// </summary>
    public partial class EditComRegionsForm : Form
    {
        /// <summary>
        /// Default source, used only by the parameterless constructor; the other constructor
        /// replaces it.
        /// </summary>
        private SemDataSource semDataSource = new SemDataSource("SEMCoS_Database");

        /// <summary>
        /// Filled once on Load; the tree is built from it and cbRegions uses it as its DataSource.
        /// </summary>
        private BindingList<ComRegion> regionList = new BindingList<ComRegion>();
        private BindingList<ComRegionType> regionTypeList = new BindingList<ComRegionType>();
        /// <summary>
        /// The region bound to the edit controls; null until a node is selected or a sub-region is
        /// started, and ValidateForm rejects the save while it is null.
        /// </summary>
        private ComRegion currentRegion;


        public EditComRegionsForm()
        {
            InitializeComponent();
        }

        public EditComRegionsForm(SemDataSource semDataSource)
        {
            InitializeComponent();
            this.semDataSource = semDataSource;
        }

      

        /// <summary>
        /// Depth-first search: each node is tested, then its subtree is searched before moving to
        /// the next sibling, and the search stops at the first node whose region ID equals the
        /// child's parent ID. If no node matches, nothing is added and false is returned, so
        /// BuildTreeView needs each parent listed in regionList before its children.
        /// </summary>
        private bool AddToParent(TreeNodeCollection parentNodes,
                                 TreeNode childNode,
                                 ComRegion childRegion)
        {
            foreach (TreeNode node in parentNodes)
            {
                if (node.Tag as ComRegion != null
                    && (node.Tag as ComRegion).ID == childRegion.ParentRegionID)
                {
                    node.Nodes.Add(childNode);
                    return true;
                }
                if (AddToParent(node.Nodes, childNode, childRegion) == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds to the existing nodes without clearing them, so callers that rebuild must clear
        /// tvRegions first. The root region has ID Guid.Empty, and regions with no parent hang
        /// directly under it.
        /// </summary>
        private void BuildTreeView()
        {
            ComRegion rootRegion = new ComRegion();
            rootRegion.ID = Guid.Empty;
            rootRegion.Name = "Regions";
            TreeNode root = new TreeNode(rootRegion.Name);
            root.Tag = rootRegion;
            tvRegions.Nodes.Add(root);

            foreach (ComRegion region in regionList)
            {
                TreeNode newNode = new TreeNode(region.Name);
                newNode.Tag = region;
                if (region.ParentRegionID == Guid.Empty)
                {
                    root.Nodes.Add(newNode);
                }
                else //look for the parent and add
                {
                    AddToParent(tvRegions.Nodes, newNode, region);
                }
                tvRegions.SelectedNode = null;
            }
            tvRegions.ExpandAll();
        }

        private void EditComRegionsForm_Load(object sender, EventArgs e)
        {
            // Regions must be loaded before the tree is built and before cbRegions is bound to the
            // same list.
            ComRegionDal.RetrieveAll(semDataSource.SourceName,
                                     regionList);

            BuildTreeView();

            cbRegions.DataSource = regionList;
            cbRegions.DisplayMember = "Name";
            // ID is the value the designer binding writes into ParentRegionID of the edited
            // region.
            cbRegions.ValueMember = "ID";

            ComRegionTypeDal.RetrieveAll(semDataSource.SourceName,regionTypeList);

            cbRegionTypes.DataSource = regionTypeList;
            cbRegionTypes.DisplayMember = "Name";
            cbRegionTypes.ValueMember = "ID";
        }

        /// <summary>
        /// Only the top-level root has no Parent, so selecting it starts a blank region. Any other
        /// node edits its tagged region in place, the same object held in regionList.
        /// </summary>
        private void tvRegions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvRegions.SelectedNode != null)
            {
                if (tvRegions.SelectedNode.Parent != null)
                {
                    currentRegion = tvRegions.SelectedNode.Tag as ComRegion;
                    lblNewRegion.Text = Strings.EditComRegionsForm_Edit_Properties;
                }
                else
                {
                    currentRegion = new ComRegion();
                    lblNewRegion.Text = Strings.EditComRegionsForm_New_Region;
                }
                // Tag may not be a ComRegion, in which case nothing is rebound.
                if(currentRegion != null)
                {
                    BindCurrentRegion();
                }
            }
        }

        /// <summary>
        /// Every check runs without returning early, so each failing control gets its own error
        /// icon, and "" clears the icon on controls that pass. For example, an empty name with a
        /// type of Guid.Empty sets two icons and returns false.
        /// </summary>
        private bool ValidateForm()
        {
            bool isValid = true;

            if (currentRegion == null)
            {
                return false;
            }
            if(string.IsNullOrEmpty(currentRegion.Name))
            {
                errorProvider1.SetError(txtName, Strings.EditComRegionForm_Error_Region_Name);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(txtName, "");
            }
            // A region may not name itself as its parent.
            if(currentRegion.ParentRegionID == currentRegion.ID)
            {
                errorProvider1.SetError(cbRegions, Strings.EditComRegionForm_Error_Bad_Parent_Region);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(cbRegions,"");
            }
            if(currentRegion.RegionTypeID == Guid.Empty)
            {
                errorProvider1.SetError(cbRegionTypes, 
                                        Strings.EditComRegionForm_Error_No_Region_Type);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(cbRegionTypes, "");
            }
            return isValid;
        }

        /// <summary>
        /// A region in the Added state is saved alone and joins regionList only if Save succeeds;
        /// otherwise every region in the list is passed to Save.
        /// </summary>
        private void btnAddUpdate_Click(object sender, EventArgs e)
        {
            ComRegionBll comRegionBll = new ComRegionBll(semDataSource);
            if (ValidateForm() == true)
            {
                // Save the current region if it's new
                if (currentRegion.ObjectState == DataObjectState.Added)
                {
                    if(comRegionBll.Save(currentRegion))
                    {
                        regionList.Add(currentRegion);
                    }
                }
                else
                {
                    // iterate the collection and save all the objects
                    // that need saving
                    foreach (ComRegion entity in regionList)
                    {
                        comRegionBll.Save(entity);
                    }
                }

                TreeNode selectedNode = tvRegions.SelectedNode;
                // The whole tree is rebuilt so renamed or re-parented regions appear under their
                // new parent.
                tvRegions.Nodes.Clear();
                // force rebuilding the entire tree                
                BuildTreeView();
                tvRegions.SelectedNode = selectedNode;               
            }
        }

        /// <summary>
        /// The sender is the popup command, whose Tag was set in tvRegions_MouseDown to the
        /// right-clicked node.
        /// </summary>
        protected void OnDeleteRegion(object sender, EventArgs e)
        {
            MenuCommand deleteCommand = sender as MenuCommand;
            TreeNode selectedNode = deleteCommand.Tag as TreeNode;
            ComRegionBll bll = new ComRegionBll(semDataSource);
            ComRegion deleteRegion = selectedNode.Tag as ComRegion;

            if (bll.Delete(deleteRegion) == true)
            {
                // The region is dropped from the tree and from regionList only after Delete
                // returns true, which keeps the tree and the parent combo in step.
                selectedNode.Parent.Nodes.Remove(selectedNode);
                regionList.Remove(deleteRegion);
            }
        }

        /// <summary>
        /// Choosing add on the root gives the new region a parent ID of Guid.Empty, the same value
        /// top-level regions carry.
        /// </summary>
        protected void OnAddRegion(object sender, EventArgs e)
        {
            MenuCommand addCommand = sender as MenuCommand;
            TreeNode selectedNode = addCommand.Tag as TreeNode;
            ComRegion selectedRegion = selectedNode.Tag as ComRegion;

            if (selectedRegion != null)
            {
                currentRegion = new ComRegion();
                currentRegion.ParentRegionID = selectedRegion.ID;
                // Runs before binding, so the level comes from whatever region cbRegions shows at
                // that moment.
                UpdateRegionLevel();
                BindCurrentRegion();
            }
        }

        /// <summary>
        /// The binding source holds at most one item; item 0 is replaced rather than a second item
        /// added, so the controls always show currentRegion.
        /// </summary>
        private void BindCurrentRegion()
        {
            if (comRegionBindingSource.Count > 0)
            {
                comRegionBindingSource[0] = currentRegion;
                // The bound controls move to the replaced item.
                comRegionBindingSource.ResetBindings(false);
            }
            else
            {
                comRegionBindingSource.Add(currentRegion);
            }
        }

        /// <summary>
        /// The node under the cursor is selected for any button. This raises AfterSelect and
        /// rebinds before the popup opens, so the menu acts on the clicked node.
        /// </summary>
        private void tvRegions_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode selectedNode = tvRegions.GetNodeAt(e.X, e.Y);
            if (selectedNode != null)
            {
                tvRegions.SelectedNode = selectedNode;
                if (e.Button == MouseButtons.Right)
                {
                    PopupMenu popupMenu = new PopupMenu();
                    MenuCommand commandAdd = new MenuCommand(Strings.EditComRegionsForm_Add_Sub_Region,
                                                             new EventHandler(this.OnAddRegion));
                    commandAdd.Tag = selectedNode;
                    popupMenu.MenuCommands.Add(commandAdd);
                    // Delete is offered only for nodes with no children, so no region is removed
                    // while subregions still hang under it.
                    if (selectedNode.Nodes.Count == 0)
                    {
                        MenuCommand commandDelete = new MenuCommand(
                            Strings.EditComRegionsForm_Delete_Region,
                            new EventHandler(this.OnDeleteRegion));
                        commandDelete.Tag = selectedNode;
                        popupMenu.MenuCommands.Add(commandDelete);
                    }
                    // Mouse coordinates are relative to the tree, so they are converted to screen
                    // coordinates for the popup.
                    popupMenu.TrackPopup(tvRegions.PointToScreen(new Point(e.X, e.Y)));
                }
            }
        }

        /// <summary>
        /// A new parent changes the depth, so the level is recomputed.
        /// </summary>
        private void cbRegions_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRegionLevel();
        }

        /// <summary>
        /// update the current region's level by looking
        /// at the selected region. The selected region
        /// is the region's parent.
        /// </summary>
        private void UpdateRegionLevel()
        {
            // Example: a parent at Level 2 gives Level 3; with no parent selected the region gets
            // Level 1.
            ComRegion parentRegion = cbRegions.SelectedItem as ComRegion;

            if (currentRegion != null)
            {
                if (parentRegion != null)
                {
                    currentRegion.Level = parentRegion.Level + 1;
                }
                else
                {
                    currentRegion.Level = 1;
                }
            }
        }
    }
}

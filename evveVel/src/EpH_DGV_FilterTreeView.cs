/*
 * A tree view whose three-state check marks are drawn as state images instead of the built-in
 * check boxes: index 0 is unchecked, 1 checked and 2 mixed. Clicking a node's state image, or
 * pressing Space on the selected node, toggles it. The new state is pushed down to every
 * descendant, then the node and each ancestor are recomputed from their direct children. Gray
 * nodes never keep a check and are left out of the counts, and nodes tagged "__INFO__" cannot be
 * toggled directly. After ExpandRoot runs, every collapse is cancelled.
 */
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;


namespace evveVel
{
   public class EpH_DGV_FilterTreeView : TreeView
   {
      private ImageList stateImages;
      /// <summary>
      /// ExpandRoot sets this to true; while it is true, every collapse, whether by the user or by
      /// code, is cancelled.
      /// </summary>
      private bool _blockExpandCollapse = false;

      public EpH_DGV_FilterTreeView()
      {
         // The built-in check boxes stay off because the state image list below supplies the check
         // marks.
         CheckBoxes = false;
         StateImageList = CreateStateImageList();


         NodeMouseClick += new TreeNodeMouseClickEventHandler(EpH_FilterTreeView_NodeMouseClick);
         EpExtendedMethodes.EpH_SetDoubleBuffered(this);

         BeforeCollapse += new TreeViewCancelEventHandler(OnBeforeCollapse);
         BeforeExpand += new TreeViewCancelEventHandler(OnBeforeExpand);


      }

      private ImageList CreateStateImageList()
      {
         // The order of Add fixes the StateImageIndex meanings used throughout: 0 unchecked, 1
         // checked, 2 mixed.
         stateImages = new ImageList();
         stateImages.ImageSize = new Size(16, 16);
         stateImages.Images.Add(CreateCheckboxImage(System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal));
         stateImages.Images.Add(CreateCheckboxImage(System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal));
         stateImages.Images.Add(CreateCheckboxImage(System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal));
         return stateImages;
      }

      private Bitmap CreateCheckboxImage(System.Windows.Forms.VisualStyles.CheckBoxState state)
      {
         Bitmap bmp = new Bitmap(16, 16);
         using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
         {
            // Check box ne širi celu ćeliju i lepše se optički uklapa u TreeView izgled
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(0, 0, 13, 13);
            // The 13x13 box sits in the top-left of the 16x16 bitmap, and the rest stays
            // transparent.
            switch (state)
            {
               case System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal:
               case System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedHot:
                  ControlPaint.DrawCheckBox(g, r, System.Windows.Forms.ButtonState.Flat);
                  break;
               case System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal:
               case System.Windows.Forms.VisualStyles.CheckBoxState.CheckedHot:
                  ControlPaint.DrawCheckBox(g, r, System.Windows.Forms.ButtonState.Checked | System.Windows.Forms.ButtonState.Flat);
                  break;
               // Mixed is drawn as an inactive, grayed box rather than a separate glyph.
               case System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal:
               case System.Windows.Forms.VisualStyles.CheckBoxState.MixedHot:
                  ControlPaint.DrawCheckBox(g, r, System.Windows.Forms.ButtonState.Flat | System.Windows.Forms.ButtonState.Inactive);
                  break;
            }
         }
         return bmp;
      }

      // Spacebar toggles
      protected override void OnKeyDown(KeyEventArgs e)
      {
         base.OnKeyDown(e);
         // Unlike the mouse path, there is no gray check here. A gray selected node still ends at
         // 0 through SetNodeState, while its children take the new state.
         if (e.KeyCode == Keys.Space && SelectedNode != null)
         {
            ToggleNode(SelectedNode);
         }
      }

      // Click on icons
      private void EpH_FilterTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
      {
         var info = HitTest(e.Location);
         // Only clicks on the state image toggle; clicks on the node text just select it.
         if (info.Location == TreeViewHitTestLocations.StateImage && info.Node != null)
         {
            if (info.Node.ForeColor == System.Drawing.Color.Gray) return;
            ToggleNode(info.Node);
         }
      }

      private void ToggleNode(TreeNode node)
      {
         // Only a string Tag equal to "__INFO__" blocks the toggle, and such a node still changes
         // when an ancestor is toggled.
         if (node.Tag != null && node.Tag as string == "__INFO__")
            return; // preskoči toggle za info node

         int newState;
         // Mixed and checked both go to unchecked; any other index, including a node never given a
         // state, goes to checked.
         if (node.StateImageIndex == 2) // Mixed -> Unchecked
            newState = 0;
         else
            newState = node.StateImageIndex == 1 ? 0 : 1;

         // 1) ciljani node i svi potomci dobijaju isto stanje
         SetNodeState(node, newState);

         // 2) stanje čvora se preračunava iz potomaka
         if (node.Nodes.Count > 0)
         {
            // Needed when some children are gray. Checking a node with one normal and one gray
            // child sets them to 1 and 0; the count gives total 1 and checked 1, so the node
            // becomes 1. If every child is gray, the node drops back to 0.
            UpdateSingleNodeState(node);
         }
         // 3) roditelji se ispravljaju bez menjanja ostale grane
         UpdateParentState(node);
      }

      private void SetNodeState(TreeNode node, int stateIndex)
      {
         // Ako je čvor gray, nikad ne primaj stanje i ne updateuj image
         if (node.ForeColor == System.Drawing.Color.Gray)
         {
            node.StateImageIndex = 0; // uvek unchecked
         }
         else
         {
            node.StateImageIndex = stateIndex;
         }

         foreach (TreeNode child in node.Nodes)
         {
            SetNodeState(child, stateIndex); // rekurzivno šalji isto stanje, gray će se filterovati u SetNodeState
         }
      }

      private void UpdateSingleNodeState(TreeNode parent)
      {
         if (parent.Nodes.Count == 0) return;

         int checkedCount = 0;
         int uncheckedCount = 0;
         int total = 0;

         // Counts direct children only. A child whose index is neither 0 nor 1 counts in total but
         // in neither tally, which yields mixed. For example, non-gray children 1, 1, 2 give total
         // 3 and checked 2, so the parent becomes 2.
         foreach (TreeNode child in parent.Nodes)
         {
            if (child.ForeColor == System.Drawing.Color.Gray) // info node → ignoriši
               continue;

            total++;
            if (child.StateImageIndex == 1) checkedCount++;
            else if (child.StateImageIndex == 0) uncheckedCount++;
         }

         if (total == 0)
         {
            parent.StateImageIndex = 0; // svi children su gray → unchecked
         }
         else if (checkedCount == total) parent.StateImageIndex = 1;
         else if (uncheckedCount == total) parent.StateImageIndex = 0;
         else parent.StateImageIndex = 2;
      }

      private void UpdateParentState(TreeNode node)
      {
         // Walks up to the root one level at a time, rebuilding each ancestor from its own direct
         // children, so sibling branches keep their states.
         if (node.Parent == null) return;
         UpdateSingleNodeState(node.Parent);
         UpdateParentState(node.Parent);
      }

      private void OnBeforeCollapse(object sender, TreeViewCancelEventArgs e)
      {
         if (_blockExpandCollapse)
            e.Cancel = true;
      }

      private void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
      {
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Detaches the three handlers attached in the constructor.
            BeforeCollapse -= OnBeforeCollapse;
            BeforeExpand -= OnBeforeExpand;
            NodeMouseClick -= EpH_FilterTreeView_NodeMouseClick;
         }
         base.Dispose(disposing);
      }
      public void ExpandRoot()
      {
         // The flag is set to true on exit whatever it was before, so the first call turns the
         // collapse lock on. With no nodes, only the lock changes.
         _blockExpandCollapse = false; // unlock
         if (Nodes.Count > 0)
            Nodes[0].Expand();         // expand root
         _blockExpandCollapse = true; // lock again
      }
   }
}

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Grinder.Components {
    /// <summary>
    /// ListView that adds moving the selected rows up or down, Ctrl+A select-all and Delete
    /// removal; rows are always full-row details rows.
    /// </summary>
    public sealed class EnhancedListView : ListView {
        #region Disposables & Constructors

        private IContainer components;

        public EnhancedListView() {
            InitializeComponent();
            // Double buffering keeps the remove-and-reinsert moves below from flickering.
            DoubleBuffered = true;
        }

        public EnhancedListView(IContainer container) : this() {
            // Registering with the container makes it dispose this control along with the others.
            container.Add(this);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// BeginUpdate and EndUpdate hold back redrawing until every selected row is gone.
        /// </summary>
        public void RemoveSelected() {
            BeginUpdate();
            foreach (ListViewItem item in SelectedItems) {
                item.Remove();
            }
            EndUpdate();
        }

        public void MoveSelectedUp() {
            MoveListItems(MoveDirection.Up);
        }

        public void MoveSelectedDown() {
            MoveListItems(MoveDirection.Down);
        }

        #endregion

        #region Private Methods

        private void MoveListItems(MoveDirection direction) {
            // For safety we don't want to scan negative numbers of items  
            if (SelectedItems.Count == 0) {
                return;
            }
            // If we are at the top of the pile and we been asked to move up then drop out  
            if (direction == MoveDirection.Up) {
                // Both guards take SelectedIndices as ascending, so entry 0 is the topmost
                // selected row and the last entry is the bottom one.
                if (SelectedIndices[0] == 0) {
                    return;
                }
            } else {
                // Otherwise we have to have been asking to move down  
                // But if we are already at the very bottom drop out  
                int last = SelectedIndices.Count - 1;
                if (SelectedIndices[last] == (Items.Count - 1)) {
                    return;
                }
            }
            BeginUpdate();
            // For up to find the first index typically 0 but index could differ  
            // For down move we want to start at the last index and work backwards.  
            if (direction == MoveDirection.Up) {
                // Up walks ascending and Down walks descending, so adjacent selected rows each
                // shift one step instead of swapping with each other. With rows 2 and 3 selected,
                // Up swaps 2 with 1 first and then 3 with 2.
                foreach (int index in SelectedIndices) {
                    SwapItems(index, direction);
                }
            } else {
                for (int index = SelectedIndices.Count - 1; index >= 0; index--) {
                    SwapItems(SelectedIndices[index], direction);
                }
            }
            EndUpdate();
        }

        private void SwapItems(int index, MoveDirection direction) {
            // Move the required ListViewItem and reinsert implying a move and if anything inbetween shifts over  
            if (direction == MoveDirection.Up) {
                // The guards in MoveListItems keep index - 1 and index + 1 inside the list.
                var target = Items[index];
                // Use the previous listitem as the new position for the move of the target  
                var destination = Items[index - 1];
                // Remove the lower first  
                Items.RemoveAt(index);
                // Remove the higher second since the order is reversed due to Up  
                Items.RemoveAt(index - 1);
                // Insert the target first at the destination's position, pushing target earlier in the list  
                Items.Insert(index - 1, target);
                // Insert the destination after the target, dropping it to the target's original position  
                Items.Insert(index, destination);
            } else {
                var target = Items[index];
                var destination = Items[index + 1];
                // Exact same approach by the reverse procedure of Up otherwise.  
                Items.RemoveAt(index + 1);
                // The higher index is removed first so the lower index still points at the right
                // row.
                Items.RemoveAt(index);
                Items.Insert(index, destination);
                Items.Insert(index + 1, target);
            }
        }

        private void EnhancedListView_KeyDown(object sender, KeyEventArgs e) {
            // Select all with keyboard
            if (e.Control && (e.KeyCode == Keys.A)) {
                // Home focuses the first row, space selects it, and Shift+End extends the
                // selection to the last row.
                SendKeys.Send("{HOME}");
                SendKeys.Send(" ");
                SendKeys.Send("+{end}");
            }
        }

        private void EnhancedListView_KeyUp(object sender, KeyEventArgs e) {
            // Remove selected items with keyboard
            if (e.KeyCode == Keys.Delete) {
                // Handled on key up, so holding Delete removes the selection only once per
                // release.
                RemoveSelected();
            }
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Autogenerated

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // EnhancedListView
            // 
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FullRowSelect = true;
            this.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.View = View.Details;
            this.KeyUp += new KeyEventHandler(EnhancedListView_KeyUp);
            this.KeyDown += new KeyEventHandler(EnhancedListView_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private enum MoveDirection {
            Up,
            Down
        }
    }
}

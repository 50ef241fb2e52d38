// Stand-in for ListViewEmbeddedControls.ListViewEx, outside code that no package registry serves,
// written here from frmPDFMerger's calls: a ListView that shows a control over one cell of a row.
// Each control stays over its item's cell when the list is sorted or scrolled, and goes when its item
// leaves the list. The controls sit on the list's parent, above the list, as Mono keeps a ListView's
// own child controls under its rows.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewEmbeddedControls
{
    public class ListViewEx : ListView
    {
        #region Constructor

        // Owner drawing, with the default look, tells when rows are drawn: scrolled, sorted or changed.
        public ListViewEx()
        {
            OwnerDraw = true;
        }

        #endregion

        #region Private Members

        private const int WM_PAINT = 0x000F;

        private class EmbeddedControl
        {
            public Control Control;
            public int Column;
            public ListViewItem Item;
        }

        private List<EmbeddedControl> _embeddedControls = new List<EmbeddedControl>();

        #endregion

        #region Public Methods

        public void AddEmbeddedControl(Control control, int column, int row)
        {
            _embeddedControls.Add(new EmbeddedControl { Control = control, Column = column, Item = Items[row] });
            control.Visible = false;
            Parent.Controls.Add(control);
            control.BringToFront();
            PositionEmbeddedControls();
        }

        public Control GetEmbeddedControl(int column, int row)
        {
            EmbeddedControl embedded = _embeddedControls.Find(e => e.Column == column && e.Item.ListView == this && e.Item.Index == row);
            return embedded == null ? null : embedded.Control;
        }

        public void RemoveEmbeddedControl(Control control)
        {
            _embeddedControls.RemoveAll(e => e.Control == control);
            Parent.Controls.Remove(control);
        }

        #endregion

        #region Overrides

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                PositionEmbeddedControls();
            }
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
            PositionEmbeddedControls();
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }

        #endregion

        #region Private Methods

        // Lays each control over its cell, hides those of rows out of sight or under the header, and drops those whose items left the list.
        void PositionEmbeddedControls()
        {
            foreach (EmbeddedControl embedded in _embeddedControls.ToArray())
            {
                if (embedded.Item.ListView != this)
                {
                    RemoveEmbeddedControl(embedded.Control);
                    continue;
                }
                Rectangle bounds = embedded.Item.SubItems[embedded.Column].Bounds;
                embedded.Control.Visible = bounds.Top >= TopItem.Bounds.Top && bounds.Bottom <= ClientSize.Height;
                bounds.Location = Parent.PointToClient(PointToScreen(bounds.Location));
                embedded.Control.Bounds = bounds;
            }
        }

        #endregion
    }
}

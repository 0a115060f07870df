// Stand-in for the ObjectListView library (BrightIdeasSoftware), which no package registry serves here.
// It holds only the members that SongLister uses, written from SongLister's own calls: a ListView that
// shows one row per object, takes each cell's text from the property named by its column's AspectName,
// draws the images that a column's ImageGetter names and raises CellClick when a cell is clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object ImageGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        /// <summary>
        /// These settings are only stored in this stub and nothing reads them, unlike
        /// ObjectListView, where CheckBoxes puts a check box in the column's cells, IsEditable lets
        /// the user edit them, and a column whose IsVisible is false is hidden.
        /// </summary>
        public bool CheckBoxes { get; set; }
        public bool IsEditable { get; set; }
        public bool IsHeaderVertical { get; set; }
        public bool IsVisible { get; set; } = true;
        public ImageGetterDelegate ImageGetter { get; set; }

        internal string GetStringValue(object rowObject)
        {
            // This reads only a public property named exactly by AspectName, so a dotted name such
            // as Owner.Name finds no property here and the call throws, unlike ObjectListView,
            // which follows such a path one member at a time.
            object Value = rowObject.GetType().GetProperty(AspectName).GetValue(rowObject, null);
            return Value == null ? "" : Value.ToString();
        }
    }

    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(int rowIndex, ListViewItem.ListViewSubItem subItem, OLVColumn column)
        {
            RowIndex = rowIndex;
            SubItem = subItem;
            Column = column;
        }

        public int RowIndex { get; private set; }
        public ListViewItem.ListViewSubItem SubItem { get; private set; }
        public OLVColumn Column { get; private set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode { SingleClick }

        public enum ColumnSelectBehaviour { None }

        private readonly ArrayList Objects = new ArrayList();

        public ObjectListView()
        {
            OwnerDraw = true;
        }

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public Color AlternateRowBackColor { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public bool HasCollapsibleGroups { get; set; }
        public bool SelectColumnsOnRightClick { get; set; }
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool ShowSortIndicators { get; set; }
        public bool UseCellFormatEvents { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }

        public event EventHandler<CellClickEventArgs> CellClick;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Shows one row per object, in the order given: row i is object i.
        public void SetObjects(IEnumerable collection)
        {
            Objects.Clear();
            BeginUpdate();
            Items.Clear();
            foreach (object RowObject in collection)
            {
                Objects.Add(RowObject);
                Items.Add(MakeItem(RowObject, Items.Count));
            }
            EndUpdate();
        }

        // Reads again the rows of the given objects.
        public void RefreshObjects(IList modelObjects)
        {
            foreach (object RowObject in modelObjects)
            {
                int Row = Objects.IndexOf(RowObject);
                if (Row >= 0)
                {
                    Items[Row] = MakeItem(RowObject, Row);
                }
            }
        }

        private ListViewItem MakeItem(object RowObject, int Row)
        {
            ListViewItem Item = new ListViewItem();
            for (int i = 0; i < Columns.Count; i++)
            {
                string Text = ((OLVColumn)Columns[i]).GetStringValue(RowObject);
                if (i == 0)
                {
                    Item.Text = Text;
                }
                else
                {
                    Item.SubItems.Add(Text);
                }
            }
            if (UseAlternatingBackColors && Row % 2 == 1)
            {
                Item.BackColor = AlternateRowBackColor;
            }
            return Item;
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            OLVColumn Column = (OLVColumn)e.Header;
            if (ShowImagesOnSubItems && Column.ImageGetter != null && SmallImageList != null)
            {
                e.DrawBackground();
                object Key = Column.ImageGetter(Objects[e.ItemIndex]);
                if (Key != null && SmallImageList.Images.ContainsKey(Key.ToString()))
                {
                    e.Graphics.DrawImage(SmallImageList.Images[Key.ToString()], e.Bounds.X + 2, e.Bounds.Y);
                }
            }
            else
            {
                e.DrawDefault = true;
            }
            base.OnDrawSubItem(e);
        }

        // Under Mono a click on a ListView reaches OnMouseUp but not OnMouseClick.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ListViewHitTestInfo Hit = HitTest(e.Location);
            int Row = -1;
            OLVColumn Column = null;
            if (Hit.Item != null)
            {
                Row = Hit.Item.Index;
                if (Hit.SubItem != null)
                {
                    Column = (OLVColumn)Columns[Hit.Item.SubItems.IndexOf(Hit.SubItem)];
                }
            }
            if (CellClick != null)
            {
                CellClick(this, new CellClickEventArgs(Row, Hit.SubItem, Column));
            }
        }
    }
}

/*
 * Stand-in for the Xceed.Grid control library, which no package registry serves.
 * A small working grid over a WinForms DataGridView with only the members this program uses:
 * it binds to DataSource + DataMember and follows the list's changes, shows the columns by
 * VisibleIndex with their Title, lets only columns that are not ReadOnly be edited, and groups
 * the data rows under one GroupManagerRow for each value of the group template's GroupBy field.
 * Handlers attached to the cells of DataRowTemplate are raised by the matching cell of every
 * data row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.Grid
{
    /// <summary>
    /// This stub only stores the key and nothing reads or checks it, whereas the Xceed library
    /// validates the licence key it is given.
    /// </summary>
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    /// <summary>
    /// Only None is defined here; the library's SortDirection also has ascending and descending
    /// values.
    /// </summary>
    public enum SortDirection { None }

    public delegate void CellValidationErrorEventHandler(object sender, CellValidationErrorEventArgs e);
    public delegate void ValueChangingEventHandler(object sender, ValueChangingEventArgs e);

    public class CellValidationErrorEventArgs : EventArgs
    {
        public CellValidationErrorEventArgs(object value)
        {
            Value = value;
        }
        public object Value { get; private set; }
        public bool CancelEdit { get; set; }
    }

    public class ValueChangingEventArgs : EventArgs
    {
        public ValueChangingEventArgs(object newValue)
        {
            NewValue = newValue;
        }
        public object NewValue { get; set; }
        public bool Cancel { get; set; }
    }

    public class Column
    {
        private bool visible = true;
        internal GridControl grid;
        public string Title { get; set; }
        public string FieldName { get; private set; }
        public int VisibleIndex { get; set; }
        public bool ReadOnly { get; set; }
        public SortDirection SortDirection { get; set; }
        public int Index { get; internal set; }
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (grid != null && grid.view.Columns.Contains(FieldName))
                    grid.view.Columns[FieldName].Visible = value;
            }
        }
        public void Initialize(string fieldName)
        {
            FieldName = fieldName;
        }
    }

    public class DataBoundColumn : Column { }

    public class Cell
    {
        internal Cell template;
        public string FieldName { get; private set; }
        public object Value { get; internal set; }
        public Row ParentRow { get; internal set; }
        public event CellValidationErrorEventHandler ValidationError;
        public event ValueChangingEventHandler ValueChanging;
        public event EventHandler DoubleClick;

        public void Initialize(string fieldName)
        {
            FieldName = fieldName;
        }

        internal Cell Source { get { return template ?? this; } }
        internal void OnValueChanging(ValueChangingEventArgs e) { Source.ValueChanging?.Invoke(this, e); }
        internal void OnValidationError(CellValidationErrorEventArgs e) { Source.ValidationError?.Invoke(this, e); }
        internal void OnDoubleClick() { Source.DoubleClick?.Invoke(this, EventArgs.Empty); }
    }

    public class DataCell : Cell { }

    public class ColumnManagerCell : Cell { }

    public abstract class Row
    {
        internal GridControl grid;
        public bool Visible { get; set; } = true;

        /// <summary>Commits the pending edit of the grid's current cell.</summary>
        public void EndEdit()
        {
            if (grid != null)
                grid.view.EndEdit();
        }
    }

    public abstract class CellRow : Row
    {
        public List<Cell> Cells { get; } = new List<Cell>();
    }

    public class DataRow : CellRow, ISupportInitialize
    {
        internal object item;
        public int Index { get; internal set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ColumnManagerRow : CellRow, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupByRow : Row { }

    public class GroupManagerRow : Row
    {
        internal Group group;
    }

    public class Group
    {
        internal GridControl grid;
        internal string key;
        internal GroupManagerRow header;
        internal List<DataRow> rows = new List<DataRow>();
        internal bool collapsed;
        public string GroupBy { get; set; }
        public List<Row> HeaderRows { get; } = new List<Row>();

        public void Collapse()
        {
            collapsed = true;
            grid.ShowGroupRows(this);
        }

        public void Expand()
        {
            collapsed = false;
            grid.ShowGroupRows(this);
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        internal DataGridView view = new DataGridView();
        private BindingSource list;
        private PropertyDescriptorCollection properties;
        private bool building, editing, pending;

        public GridControl()
        {
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersVisible = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.MultiSelect = true;
            view.CurrentCellDirtyStateChanged += view_CurrentCellDirtyStateChanged;
            view.CellContentClick += view_CellContentClick;
            view.CellValueChanged += view_CellValueChanged;
            view.CellDoubleClick += view_CellDoubleClick;
            view.RowPostPaint += view_RowPostPaint;
            Controls.Add(view);
        }

        public List<Column> Columns { get; } = new List<Column>();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public DataRow DataRowTemplate { get; set; }
        public List<Row> FixedHeaderRows { get; } = new List<Row>();
        public List<Group> GroupTemplates { get; } = new List<Group>();
        public List<DataRow> DataRows { get; } = new List<DataRow>();
        public List<Group> Groups { get; } = new List<Group>();

        /// <summary>The row that has the focus; the column manager row while the grid has no rows.</summary>
        public Row CurrentRow
        {
            get
            {
                DataGridViewRow r = view.CurrentRow ?? (view.Rows.Count > 0 ? view.Rows[0] : null);
                return r != null ? (Row)r.Tag : FixedHeaderRows[FixedHeaderRows.Count - 1];
            }
        }

        public List<Row> SelectedRows
        {
            get
            {
                List<Row> rows = new List<Row>();
                foreach (DataGridViewRow r in view.Rows)
                    if (r.Selected)
                        rows.Add((Row)r.Tag);
                return rows;
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            ISupportInitializeNotification source = DataSource as ISupportInitializeNotification;
            if (source != null && !source.IsInitialized)
            {
                source.Initialized += (sender, e) => EndInit();
                return;
            }
            if (list != null || DataSource == null)
                return;
            for (int i = 0; i < Columns.Count; i++)
            {
                Columns[i].Index = i;
                Columns[i].grid = this;
            }
            foreach (Row r in FixedHeaderRows)
                r.grid = this;
            list = new BindingSource(DataSource, DataMember);
            list.ListChanged += list_ListChanged;
            properties = list.GetItemProperties(null);
            List<Column> ordered = new List<Column>(Columns);
            ordered.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            foreach (Column c in ordered)
            {
                PropertyDescriptor p = properties.Find(c.FieldName, true);
                DataGridViewColumn vc = p != null && p.PropertyType == typeof(bool)
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                vc.HeaderText = c.Title;
                vc.Name = c.FieldName;
                vc.ReadOnly = c.ReadOnly;
                vc.Visible = c.Visible;
                view.Columns.Add(vc);
            }
            Rebuild();
        }

        private object Field(object item, string fieldName)
        {
            PropertyDescriptor p = properties.Find(fieldName, true);
            return p != null ? p.GetValue(item) ?? DBNull.Value : DBNull.Value;
        }

        private void list_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < list.Count)
            {
                object item = list[e.NewIndex];
                DataRow row = DataRows.Find(r => r.item == item);
                if (row != null && Equals(Field(item, GroupTemplates[0].GroupBy).ToString(), FindGroup(row).key))
                {
                    DataGridViewRow vr = view.Rows[RowIndex(row)];
                    building = true;
                    foreach (Column c in Columns)
                    {
                        row.Cells[c.Index].Value = Field(item, c.FieldName);
                        vr.Cells[c.FieldName].Value = row.Cells[c.Index].Value;
                    }
                    building = false;
                    return;
                }
            }
            Rebuild();
        }

        private Group FindGroup(DataRow row)
        {
            return Groups.Find(g => g.rows.Contains(row));
        }

        private int RowIndex(Row row)
        {
            foreach (DataGridViewRow r in view.Rows)
                if (r.Tag == row)
                    return r.Index;
            return -1;
        }

        /// <summary>Builds the rows again from the list, keeping folded groups, the current row and the selection.</summary>
        private void Rebuild()
        {
            if (editing)
            {
                pending = true;
                return;
            }
            List<string> folded = new List<string>();
            foreach (Group g in Groups)
                if (g.collapsed)
                    folded.Add(g.key);
            object current = Identity(view.CurrentRow);
            List<object> selected = new List<object>();
            foreach (DataGridViewRow r in view.Rows)
                if (r.Selected)
                    selected.Add(Identity(r));

            building = true;
            view.Rows.Clear();
            DataRows.Clear();
            Groups.Clear();
            Group template = GroupTemplates[0];
            SortedDictionary<string, Group> groups = new SortedDictionary<string, Group>(StringComparer.CurrentCulture);
            foreach (object item in list)
            {
                string key = Field(item, template.GroupBy).ToString();
                Group g;
                if (!groups.TryGetValue(key, out g))
                {
                    g = new Group { grid = this, key = key, GroupBy = template.GroupBy, collapsed = folded.Contains(key) };
                    g.header = new GroupManagerRow { grid = this, group = g };
                    groups.Add(key, g);
                }
                DataRow row = new DataRow { grid = this, item = item };
                foreach (Column c in Columns)
                {
                    Cell t = DataRowTemplate.Cells.Find(x => x.FieldName == c.FieldName);
                    row.Cells.Add(new DataCell { template = t, ParentRow = row, Value = Field(item, c.FieldName) });
                    row.Cells[c.Index].Initialize(c.FieldName);
                }
                g.rows.Add(row);
            }
            foreach (Group g in groups.Values)
            {
                Groups.Add(g);
                view.Rows[view.Rows.Add()].Tag = g.header;
                view.Rows[view.Rows.Count - 1].ReadOnly = true;
                foreach (DataRow row in g.rows)
                {
                    row.Index = DataRows.Count;
                    DataRows.Add(row);
                    object[] values = new object[Columns.Count];
                    foreach (Column c in Columns)
                        values[view.Columns[c.FieldName].Index] = row.Cells[c.Index].Value;
                    DataGridViewRow vr = view.Rows[view.Rows.Add(values)];
                    vr.Tag = row;
                    vr.Visible = !g.collapsed;
                }
            }
            foreach (DataGridViewRow r in view.Rows)
            {
                if (current != null && Equals(Identity(r), current))
                    view.CurrentCell = FirstCell(r);
            }
            foreach (DataGridViewRow r in view.Rows)
                r.Selected = r.Visible && selected.Contains(Identity(r));
            building = false;
        }

        private static object Identity(DataGridViewRow r)
        {
            if (r == null)
                return null;
            DataRow row = r.Tag as DataRow;
            return row != null ? row.item : ((GroupManagerRow)r.Tag).group.key;
        }

        private DataGridViewCell FirstCell(DataGridViewRow r)
        {
            foreach (DataGridViewColumn c in view.Columns)
                if (c.Visible)
                    return r.Cells[c.Index];
            return null;
        }

        internal void ShowGroupRows(Group g)
        {
            if (g.collapsed && view.CurrentRow != null && view.CurrentRow.Tag is DataRow && g.rows.Contains((DataRow)view.CurrentRow.Tag))
                view.CurrentCell = FirstCell(view.Rows[RowIndex(g.header)]);
            foreach (DataRow row in g.rows)
                view.Rows[RowIndex(row)].Visible = !g.collapsed;
        }

        private Cell CellOf(DataRow row, int viewColumn)
        {
            return row.Cells.Find(c => c.FieldName == view.Columns[viewColumn].Name);
        }

        private void view_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell)
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>Mono toggles a check box on a click without raising CurrentCellDirtyStateChanged.</summary>
        private void view_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (view.CurrentCell is DataGridViewCheckBoxCell)
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void view_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (building || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            DataRow row = view.Rows[e.RowIndex].Tag as DataRow;
            if (row == null)
                return;
            Cell cell = CellOf(row, e.ColumnIndex);
            object value = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value ?? DBNull.Value;
            if (Equals(value, cell.Value))
                return;
            ValueChangingEventArgs args = new ValueChangingEventArgs(value);
            editing = true;
            try
            {
                cell.OnValueChanging(args);
                if (!args.Cancel)
                {
                    PropertyDescriptor p = properties.Find(cell.FieldName, true);
                    if (!Equals(p.GetValue(row.item), args.NewValue))
                    {
                        p.SetValue(row.item, args.NewValue);
                        IEditableObject edited = row.item as IEditableObject;
                        if (edited != null)
                            edited.EndEdit();
                    }
                    cell.Value = args.NewValue;
                }
            }
            catch (Exception)
            {
                cell.OnValidationError(new CellValidationErrorEventArgs(args.NewValue));
            }
            editing = false;
            building = true;
            view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = cell.Value;
            building = false;
            if (pending)
            {
                pending = false;
                BeginInvoke(new MethodInvoker(Rebuild));
            }
        }

        private void view_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? view.Rows[e.RowIndex].Tag as DataRow : null;
            if (row != null)
                CellOf(row, e.ColumnIndex).OnDoubleClick();
        }

        private void view_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GroupManagerRow header = view.Rows[e.RowIndex].Tag as GroupManagerRow;
            if (header == null)
                return;
            Rectangle bounds = e.RowBounds;
            e.Graphics.FillRectangle(SystemBrushes.Control, bounds);
            string text = (header.group.collapsed ? "+ " : "- ") + header.group.key + " (" + header.group.rows.Count + ")";
            TextRenderer.DrawText(e.Graphics, text, new Font(view.Font, FontStyle.Bold), bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}

// Stand-in for DevExpress WinForms built on plain System.Windows.Forms: the grid, on DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowButtonModeEnum { Default, ShowAlways }
	public class BaseView : Component, ISupportInitialize { public string Name; public virtual void BeginInit() { } public virtual void EndInit() { } }
}

namespace DevExpress.XtraGrid.Columns
{
	public class OptionsColumn { public bool AllowEdit = true, AllowFocus = true, AllowMove = true, AllowSize = true, FixedWidth, ReadOnly, ShowCaption = true; }
	public class GridColumn
	{
		public string Name, Caption = "", FieldName = "";
		public bool Visible;
		public int VisibleIndex = -1, Width = 75;
		public RepositoryItem ColumnEdit;
		public ShowButtonModeEnum ShowButtonMode;
		public UnboundColumnType UnboundType;
		public readonly OptionsColumn OptionsColumn = new OptionsColumn();
	}
	public class GridColumnCollection : NotifyingCollection<GridColumn> { }
	public class GridColumnSortInfo
	{
		public GridColumn Column;
		/// <summary>
		/// The order argument is not kept, and RefreshData always sorts ascending, the only
		/// ColumnSortOrder this stub defines; DevExpress keeps it as SortOrder.
		/// </summary>
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; }
	}
	public class GridColumnSortInfoCollection : NotifyingCollection<GridColumnSortInfo> { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { None, RowFocus }
	public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }
	public class GridOptionsView { public bool ShowGroupPanel = true; }
	public class GridOptionsSelection { public bool MultiSelect; public GridMultiSelectMode MultiSelectMode; public int CheckBoxSelectorColumnWidth; }
	/// <summary>
	/// These colors are only stored in this stub and GridControl never paints with them, unlike
	/// DevExpress, which uses them for the focused and selected rows.
	/// </summary>
	public class GridViewAppearances { public readonly AppearanceObject FocusedRow = new AppearanceObject(), SelectedRow = new AppearanceObject(); }

	public class CustomRowCellEditEventArgs : EventArgs
	{
		public readonly int RowHandle; public readonly GridColumn Column; public RepositoryItem RepositoryItem;
		public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
	}
	public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

	// A row handle is the row's position as shown (in SortInfo's order).
	public class GridView : BaseView
	{
		GridControl grid; List<object> rows = new List<object>(); bool initializing;
		internal bool Writing;
		public readonly GridColumnCollection Columns = new GridColumnCollection();
		public readonly GridColumnSortInfoCollection SortInfo = new GridColumnSortInfoCollection();
		public readonly GridOptionsView OptionsView = new GridOptionsView();
		public readonly GridOptionsSelection OptionsSelection = new GridOptionsSelection();
		public readonly GridViewAppearances Appearance = new GridViewAppearances();
		public DrawFocusRectStyle FocusRectStyle;
		public GridControl GridControl { get => grid; set { grid = value; if (value != null) value.MainView = this; } }
		public event CustomRowCellEditEventHandler CustomRowCellEdit;

		public int DataRowCount => rows.Count;
		// The row objects' properties, shown or not.
		public object GetRowCellValue(int rowHandle, string fieldName) => Prop(rowHandle, fieldName)?.GetValue(rows[rowHandle]);
		public void SetRowCellValue(int rowHandle, string fieldName, object value)
		{
			var p = Prop(rowHandle, fieldName);
			if (p == null || p.IsReadOnly) return;
			Writing = true;
			// The value is written as its ToString() text, so a parsed date, number or bool
			// reaches the row property as a string and null stays null. DevExpress, by contrast,
			// passes the object itself.
			try { p.SetValue(rows[rowHandle], value?.ToString()); } finally { Writing = false; }
			grid?.ShowRow(rowHandle);
		}
		// The editor of a cell: the one CustomRowCellEdit picks, else the column's ColumnEdit.
		public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
		{
			var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
			CustomRowCellEdit?.Invoke(this, e);
			return e.RepositoryItem;
		}
		PropertyDescriptor Prop(int h, string f) => h < 0 || h >= rows.Count || rows[h] == null ? null : TypeDescriptor.GetProperties(rows[h]).Find(f, true);

		internal IEnumerable<GridColumn> VisibleColumns =>
			Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
		public override void BeginInit() => initializing = true;
		public override void EndInit() { initializing = false; RefreshData(); }

		public void RefreshData()
		{
			if (initializing) return;
			var src = grid?.DataSource;
			var all = (src == null ? null : ListBindingHelper.GetList(src) as IEnumerable)?.Cast<object>() ?? new object[0];
			// Stable sorts, the last sort key first.
			foreach (var s in SortInfo.Reverse())
				all = all.OrderBy(r => TypeDescriptor.GetProperties(r).Find(s.Column.FieldName, true)?.GetValue(r));
			rows = all.ToList();
			grid?.Rebuild();
		}
	}
}

namespace DevExpress.XtraGrid
{
	public class GridControl : DataGridView
	{
		object source; GridView view; bool showing;
		public GridControl()
		{
			AllowUserToAddRows = AllowUserToDeleteRows = false;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			EditMode = DataGridViewEditMode.EditOnEnter;
			DataError += (s, e) => e.ThrowException = false;
		}
		public readonly List<RepositoryItem> RepositoryItems = new List<RepositoryItem>();
		public readonly List<BaseView> ViewCollection = new List<BaseView>();

		public new object DataSource
		{
			get => source;
			set
			{
				if (source is IBindingList old) old.ListChanged -= OnListChanged;
				source = value;
				if (value is IBindingList b) b.ListChanged += OnListChanged;
				view?.RefreshData();
			}
		}
		public BaseView MainView { get => view; set { if (view == value) return; view = value as GridView; if (view != null) { view.GridControl = this; view.RefreshData(); } } }
		void OnListChanged(object sender, ListChangedEventArgs e) { if (view != null && !view.Writing) view.RefreshData(); }
		protected override void OnCreateControl() { base.OnCreateControl(); view?.RefreshData(); }
		void Quietly(Action a) { bool was = showing; showing = true; try { a(); } finally { showing = was; } }

		internal void Rebuild() => Quietly(() =>
		{
			if (IsCurrentCellInEditMode) CancelEdit();
			Rows.Clear(); Columns.Clear();
			foreach (var c in view.VisibleColumns)
			{
				var col = new DataGridViewTextBoxColumn
				{
					Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable, FillWeight = Math.Max(1, c.Width),
					HeaderText = !c.OptionsColumn.ShowCaption ? "" : c.Caption != "" ? c.Caption : c.FieldName,
					ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly,
				};
				if (c.OptionsColumn.FixedWidth) { col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; col.Width = c.Width; }
				Columns.Add(col);
			}
			for (int r = 0; r < view.DataRowCount; r++) { Rows.Add(); ShowRow(r); }
		});

		// Each cell gets the editor GetRowCellRepositoryItem gives.
		internal void ShowRow(int r) => Quietly(() =>
		{
			if (r >= Rows.Count) return;
			foreach (DataGridViewColumn col in Columns)
			{
				var c = (GridColumn)col.Tag;
				var item = view.GetRowCellRepositoryItem(r, c);
				object v = view.GetRowCellValue(r, c.FieldName);
				DataGridViewCell cell = new DataGridViewTextBoxCell();
				if (item is RepositoryItemCheckEdit) { cell = new DataGridViewCheckBoxCell(); v = v is bool bv ? bv : bool.TryParse(v + "", out var b) && b; }
				if (item is RepositoryItemComboBox cb)
				{
					var cc = new DataGridViewComboBoxCell(); cell = cc;
					foreach (var i in cb.Items) cc.Items.Add(i);
					if (!cc.Items.Contains(v)) v = null;
				}
				var old = Rows[r].Cells[col.Index];
				if (old.GetType() != cell.GetType() || old.Tag != item) { cell.Tag = item; Rows[r].Cells[col.Index] = cell; }
				Rows[r].Cells[col.Index].Value = v;
			}
		});

		// A check box or a drop-down choice is taken at once.
		protected override void OnCurrentCellDirtyStateChanged(EventArgs e) { base.OnCurrentCellDirtyStateChanged(e); if (IsCurrentCellDirty && !(CurrentCell is DataGridViewTextBoxCell)) CommitEdit(0); }

		// An edit, parsed by the cell's editor, goes to the row object; if it can't be, the row is shown again.
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (showing || view == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
			var cell = this[e.ColumnIndex, e.RowIndex];
			try
			{
				object v = cell.Value is DBNull ? null : cell.Value;
				v = cell.Tag is RepositoryItem item ? item.ParseEditValue(v) : v ?? "";
				view.SetRowCellValue(e.RowIndex, ((GridColumn)Columns[e.ColumnIndex].Tag).FieldName, v);
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { ShowRow(e.RowIndex); }
		}
	}
}

// Stand-in for Infragistics.Win.UltraWinGrid and its ExcelExport (NetAdvantage): a grid on a DataGridView showing a
// DataSet table (DataMember) or an UltraDataSource, child rows through the DataSet's relations (opened with +),
// edits through BeforeCellUpdate, cell buttons raising ClickCellButton; the exporter writes the bound table to a sheet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Excel;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Rebuilds a DataGridView from the bound table whenever it or a child table changes, with
	/// rebuilds coalesced through BeginInvoke. Each line carries a RowInfo naming the DataRow and
	/// nesting level it shows. Clicking a + inserts the child rows under a caption line. Edits are
	/// converted to the column type and pass BeforeCellUpdate before being written to the row. The
	/// exporter walks the same table tree into worksheet rows.
	/// </summary>
	public enum AutoFitStyle { None, ResizeAllColumns }
	public enum AllowAddNew { Default, No }
	public enum HeaderClickAction { Default, SortMulti }
	public enum RowConnectorStyle { Default, Solid }
	public enum ViewStyleBand { Vertical, OutlookGroupBy }

	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);

	public class BeforeCellUpdateEventArgs : CancelEventArgs
	{
		public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
		public UltraGridCell Cell { get; }
		public object NewValue { get; }
	}

	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}

	public class ColumnHeader
	{
		/// <summary>
		/// VisiblePosition is never read; columns keep the DataTable's column order, whereas the
		/// real grid orders columns by it.
		/// </summary>
		public int VisiblePosition { get; set; }
	}

	public class UltraGridColumn
	{
		public UltraGridColumn(string sKey) { Key = sKey; Header = new ColumnHeader(); }
		public string Key { get; }
		public ColumnHeader Header { get; }
		public int Width { get; set; }
		public Appearance CellButtonAppearance { get; set; }
	}

	public class UltraGridBand
	{
		/// <summary>
		/// nParentIndex is ignored. A band is matched to a table only by its key equalling the
		/// table name (see FindColumn), not by its place in the band hierarchy as in the real grid.
		/// </summary>
		public UltraGridBand(string sKey, int nParentIndex) { Key = sKey; Columns = new ColumnsCollection(); }
		public string Key { get; }
		public ColumnsCollection Columns { get; }
	}

	public class ColumnsCollection : List<UltraGridColumn>
	{
		public void AddRange(object[] arrColumns)
		{
			foreach (UltraGridColumn column in arrColumns)
				Add(column);
		}
	}

	/// <summary>
	/// Only the header, cell, alternate-row and selected-row appearances, RowSelectorWidth,
	/// AllowUpdate and HeaderClickAction are read (see Rebuild). AllowAddNew, AllowDelete, the
	/// border styles, row spacings, ActiveCellAppearance, CardAreaAppearance and EditCellAppearance
	/// are stored but have no effect, unlike in the real grid.
	/// </summary>
	public class UltraGridOverride
	{
		public Appearance ActiveCellAppearance { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowUpdate { get; set; }
		public UIElementBorderStyle BorderStyleHeader { get; set; }
		public UIElementBorderStyle BorderStyleRowSelector { get; set; }
		public Appearance CardAreaAppearance { get; set; }
		public Appearance CellAppearance { get; set; }
		public Appearance EditCellAppearance { get; set; }
		public Appearance HeaderAppearance { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public Appearance RowAlternateAppearance { get; set; }
		public Appearance RowSelectorAppearance { get; set; }
		public int RowSelectorWidth { get; set; }
		public int RowSpacingAfter { get; set; }
		public int RowSpacingBefore { get; set; }
		public Appearance SelectedRowAppearance { get; set; }
	}

	/// <summary>
	/// ViewStyleBand, InterBandSpacing, UseFixedHeaders and the row connector settings are stored
	/// but never read. Child rows always appear inline under their parent, and OutlookGroupBy shows
	/// no group-by area as it does in the real grid.
	/// </summary>
	public class UltraGridLayout
	{
		public UltraGridLayout() { Override = new UltraGridOverride(); BandsSerializer = new List<UltraGridBand>(); }
		public Appearance Appearance { get; set; }
		public AutoFitStyle AutoFitStyle { get; set; }
		public List<UltraGridBand> BandsSerializer { get; }
		public int InterBandSpacing { get; set; }
		public UltraGridOverride Override { get; }
		public Color RowConnectorColor { get; set; }
		public RowConnectorStyle RowConnectorStyle { get; set; }
		public bool UseFixedHeaders { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }

		// The designer's settings for a column of a band (keyed by table name), or null
		internal UltraGridColumn FindColumn(DataColumn dataColumn)
		{
			foreach (UltraGridBand band in BandsSerializer)
				if (band.Key == dataColumn.Table.TableName)
					foreach (UltraGridColumn column in band.Columns)
						if (column.Key == dataColumn.ColumnName)
							return column;
			return null;
		}
	}

	public class UltraGridCell
	{
		readonly UltraGrid grid;
		internal readonly DataRow row;
		internal readonly DataColumn column;
		internal readonly DataGridViewCell gridCell;

		internal UltraGridCell(UltraGrid grid, DataRow row, DataColumn column, DataGridViewCell gridCell)
		{
			this.grid = grid;
			this.row = row;
			this.column = column;
			this.gridCell = gridCell;
		}

		public UltraGridColumn Column { get { return grid.DisplayLayout.FindColumn(column) ?? new UltraGridColumn(column.ColumnName); } }
		public object Value { get { return row[column]; } set { grid.SetCellValue(this, value); } }
	}

	public class UltraGrid : UserControl, ISupportInitialize
	{
		const int nButtonWidth = 20;

		// What a grid line shows: a data row, or the column captions of a child band (row null); cells of level n
		// start at column n + 1, column n holding the +/- of a row with children
		class RowInfo
		{
			public DataRow row;
			public DataColumn[] arrColumns;
			public int nLevel;
			public bool bExpanded;

			public DataColumn Column(int nColumn)
			{
				int i = nColumn - 1 - nLevel;
				return row != null && i >= 0 && i < arrColumns.Length ? arrColumns[i] : null;
			}
		}

		readonly DataGridView dgv = new DataGridView();
		readonly UltraGridLayout layout = new UltraGridLayout();
		readonly List<DataTable> listWatched = new List<DataTable>();
		object dataSource;
		string sDataMember;
		bool bInit, bPending, bScheduled, bSelfEdit;

		public UltraGrid()
		{
			dgv.Dock = DockStyle.Fill;
			dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = dgv.AllowUserToResizeRows = false;
			dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			dgv.EnableHeadersVisualStyles = false;
			dgv.CellPainting += dgv_CellPainting;
			dgv.CellMouseClick += dgv_CellMouseClick;
			dgv.CellBeginEdit += dgv_CellBeginEdit;
			dgv.CellValidating += dgv_CellValidating;
			dgv.CellEndEdit += dgv_CellEndEdit;
			dgv.SortCompare += dgv_SortCompare;
			Controls.Add(dgv);
		}

		public event BeforeCellUpdateEventHandler BeforeCellUpdate;
		public event CellEventHandler ClickCellButton;

		public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }
		public string DataMember { get { return sDataMember; } set { sDataMember = value; Rebind(); } }
		public UltraGridLayout DisplayLayout { get { return layout; } }
		public ImageList ImageList { get; set; }

		public void BeginInit() { bInit = true; }
		public void EndInit() { bInit = false; Rebind(); }

		// Commits the cell being edited
		public void UpdateData() { dgv.EndEdit(); }

		internal DataTable BoundTable
		{
			get
			{
				UltraDataSource ultraDataSource = dataSource as UltraDataSource;
				DataSet dataSet = dataSource as DataSet;
				if (ultraDataSource != null)
					return ultraDataSource.Table;
				return dataSet != null ? (sDataMember != null && dataSet.Tables.Contains(sDataMember) ? dataSet.Tables[sDataMember] : null) : dataSource as DataTable;
			}
		}

		internal static DataColumn[] VisibleColumns(DataTable table)
		{
			List<DataColumn> list = new List<DataColumn>();
			foreach (DataColumn column in table.Columns)
				if (column.ColumnMapping != MappingType.Hidden)
					list.Add(column);
			return list.ToArray();
		}

		// Follow the bound table and its child tables; the lines are rebuilt once the changes are over
		void Rebind()
		{
			foreach (DataTable table in listWatched)
				Watch(table, false);
			listWatched.Clear();
			if (bInit)
				return;
			if (BoundTable != null)
				WatchTree(BoundTable);
			Schedule();
		}

		void WatchTree(DataTable table)
		{
			if (listWatched.Contains(table))
				return;
			listWatched.Add(table);
			Watch(table, true);
			foreach (DataRelation relation in table.ChildRelations)
				WatchTree(relation.ChildTable);
		}

		void Watch(DataTable table, bool bOn)
		{
			if (bOn)
			{
				table.RowChanged += table_Changed;
				table.RowDeleted += table_Changed;
				table.TableCleared += table_Changed;
				table.Columns.CollectionChanged += table_Changed;
			}
			else
			{
				table.RowChanged -= table_Changed;
				table.RowDeleted -= table_Changed;
				table.TableCleared -= table_Changed;
				table.Columns.CollectionChanged -= table_Changed;
			}
		}

		void table_Changed(object sender, EventArgs e)
		{
			if (!bSelfEdit)
				Schedule();
		}

		void Schedule()
		{
			bPending = true;
			if (IsHandleCreated && !bScheduled)
			{
				bScheduled = true;
				BeginInvoke((MethodInvoker)Rebuild);
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (bPending)
				Rebuild();
		}

		void Rebuild()
		{
			bPending = bScheduled = false;
			if (dgv.IsCurrentCellInEditMode)
				dgv.CancelEdit();
			HashSet<DataRow> setExpanded = new HashSet<DataRow>();
			foreach (DataGridViewRow gridRow in dgv.Rows)
				if (((RowInfo)gridRow.Tag).bExpanded)
					setExpanded.Add(((RowInfo)gridRow.Tag).row);
			dgv.Rows.Clear();
			dgv.Columns.Clear();
			DataTable table = BoundTable;
			if (table == null)
				return;
			UltraGridOverride over = layout.Override;
			if (layout.Appearance != null && layout.Appearance.BackColor.A == 255)
				dgv.BackgroundColor = layout.Appearance.BackColor;
			Look(dgv.ColumnHeadersDefaultCellStyle, over.HeaderAppearance, false);
			Look(dgv.DefaultCellStyle, over.CellAppearance, false);
			Look(dgv.AlternatingRowsDefaultCellStyle, over.RowAlternateAppearance, false);
			Look(dgv.DefaultCellStyle, over.SelectedRowAppearance, true);
			if (over.RowSelectorWidth > 0)
				dgv.RowHeadersWidth = Math.Max(4, over.RowSelectorWidth);
			dgv.ReadOnly = over.AllowUpdate == DefaultableBoolean.False;

			bool bTree = table.ChildRelations.Count > 0;
			bool bFit = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns;
			DataColumn[] arrColumns = VisibleColumns(table);
			int nCount = LineWidth(table, 0);
			for (int i = 0; i < nCount; i++)
			{
				DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
				column.SortMode = !bTree && over.HeaderClickAction == HeaderClickAction.SortMulti ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
				UltraGridColumn ultraColumn = i > 0 && i <= arrColumns.Length ? layout.FindColumn(arrColumns[i - 1]) : null;
				if (i > 0 && i <= arrColumns.Length)
					column.HeaderText = arrColumns[i - 1].Caption;
				if (ultraColumn != null && ultraColumn.Width > 0)
				{
					column.FillWeight = column.Width = ultraColumn.Width;
					column.Tag = ultraColumn;
				}
				dgv.Columns.Add(column);
			}
			dgv.Columns[0].Visible = bTree;
			dgv.Columns[0].ReadOnly = true;
			dgv.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			dgv.Columns[0].Width = nButtonWidth;
			dgv.AutoSizeColumnsMode = bFit ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			foreach (DataRow row in table.Rows)
				InsertRow(dgv.Rows.Count, row, 0);
			// Rows open before stay open
			for (int i = 0; i < dgv.Rows.Count; i++)
			{
				RowInfo info = (RowInfo)dgv.Rows[i].Tag;
				if (info.row != null && setExpanded.Contains(info.row) && dgv[info.nLevel, i].Value != null)
					Toggle(i);
			}
			SizeColumns();
		}

		// Number of grid columns the lines of a table and its child tables need
		static int LineWidth(DataTable table, int nLevel)
		{
			int n = 1 + nLevel + VisibleColumns(table).Length;
			if (nLevel < 8)
				foreach (DataRelation relation in table.ChildRelations)
					n = Math.Max(n, LineWidth(relation.ChildTable, nLevel + 1));
			return n;
		}

		void Look(DataGridViewCellStyle style, Appearance appearance, bool bSelection)
		{
			if (appearance == null)
				return;
			if (appearance.BackColor.A == 255)
				if (bSelection)
					style.SelectionBackColor = appearance.BackColor;
				else
					style.BackColor = appearance.BackColor;
			if (!appearance.ForeColor.IsEmpty)
				if (bSelection)
					style.SelectionForeColor = appearance.ForeColor;
				else
					style.ForeColor = appearance.ForeColor;
			if (!bSelection)
				style.Font = appearance.FontData.Apply(style.Font ?? Font);
		}

		void SizeColumns()
		{
			if (layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns)
				return;
			for (int i = 1; i < dgv.Columns.Count; i++)
				if (dgv.Columns[i].Tag == null)
				{
					dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
					dgv.Columns[i].Width = Math.Min(400, dgv.Columns[i].Width);
				}

		}

		int InsertLine(int nIndex, RowInfo info, object[] values)
		{
			dgv.Rows.Insert(nIndex, values);
			DataGridViewRow gridRow = dgv.Rows[nIndex];
			gridRow.Tag = info;
			int nLines = 1;
			foreach (object value in values)
				if (value is string)
					nLines = Math.Max(nLines, ((string)value).Split('\n').Length);
			if (nLines > 1)
				gridRow.Height = nLines * (dgv.DefaultCellStyle.Font ?? Font).Height + 8;
			if (info.row == null)
				gridRow.DefaultCellStyle = new DataGridViewCellStyle(dgv.ColumnHeadersDefaultCellStyle);
			else
				for (int i = 0; i < info.arrColumns.Length; i++)
					if (CellButton(info.arrColumns[i]) != null)
						gridRow.Cells[1 + info.nLevel + i].Style.Padding = new Padding(0, 0, nButtonWidth, 0);
			return nIndex + 1;
		}

		int InsertRow(int nIndex, DataRow row, int nLevel)
		{
			RowInfo info = new RowInfo { row = row, arrColumns = VisibleColumns(row.Table), nLevel = nLevel };
			object[] values = new object[1 + nLevel + info.arrColumns.Length];
			foreach (DataRelation relation in row.Table.ChildRelations)
				if (row.GetChildRows(relation).Length > 0)
					values[nLevel] = "+";
			for (int i = 0; i < info.arrColumns.Length; i++)
				values[1 + nLevel + i] = row[info.arrColumns[i]];
			return InsertLine(nIndex, info, values);
		}

		int InsertHeader(int nIndex, DataTable table, int nLevel)
		{
			RowInfo info = new RowInfo { arrColumns = VisibleColumns(table), nLevel = nLevel };
			object[] values = new object[1 + nLevel + info.arrColumns.Length];
			for (int i = 0; i < info.arrColumns.Length; i++)
				values[1 + nLevel + i] = info.arrColumns[i].Caption;
			return InsertLine(nIndex, info, values);
		}

		// Opens a row (its child bands, each under its captions, follow it) or closes it
		void Toggle(int nIndex)
		{
			RowInfo info = (RowInfo)dgv.Rows[nIndex].Tag;
			info.bExpanded = !info.bExpanded;
			dgv[info.nLevel, nIndex].Value = info.bExpanded ? "-" : "+";
			if (!info.bExpanded)
				while (nIndex + 1 < dgv.Rows.Count && ((RowInfo)dgv.Rows[nIndex + 1].Tag).nLevel > info.nLevel)
					dgv.Rows.RemoveAt(nIndex + 1);
			else
			{
				int n = nIndex + 1;
				foreach (DataRelation relation in info.row.Table.ChildRelations)
				{
					DataRow[] arrRows = info.row.GetChildRows(relation);
					if (arrRows.Length == 0)
						continue;
					n = InsertHeader(n, relation.ChildTable, info.nLevel + 1);
					foreach (DataRow row in arrRows)
						n = InsertRow(n, row, info.nLevel + 1);
				}
			}
			SizeColumns();
		}

		/// <summary>
		/// A column counts as having a button whenever its designer settings give a
		/// CellButtonAppearance, whereas in the real grid a cell button comes from the column's
		/// Style, which this stub does not have.
		/// </summary>
		UltraGridColumn CellButton(DataColumn column)
		{
			UltraGridColumn ultraColumn = column == null ? null : layout.FindColumn(column);
			return ultraColumn != null && ultraColumn.CellButtonAppearance != null ? ultraColumn : null;
		}

		UltraGridColumn CellButton(int nRow, int nColumn)
		{
			return nRow < 0 || nColumn < 0 ? null : CellButton(((RowInfo)dgv.Rows[nRow].Tag).Column(nColumn));
		}

		UltraGridCell Cell(int nRow, int nColumn)
		{
			RowInfo info = (RowInfo)dgv.Rows[nRow].Tag;
			return new UltraGridCell(this, info.row, info.Column(nColumn), dgv[nColumn, nRow]);
		}

		// Writes a value to the data source once BeforeCellUpdate lets it
		bool Commit(UltraGridCell cell, object value)
		{
			if (Equals(cell.row[cell.column], value))
				return true;
			if (BeforeCellUpdate != null)
			{
				BeforeCellUpdateEventArgs e = new BeforeCellUpdateEventArgs(cell, value);
				BeforeCellUpdate(this, e);
				if (e.Cancel)
					return false;
			}
			bSelfEdit = true;
			try
			{
				cell.row[cell.column] = value;
			}
			finally
			{
				bSelfEdit = false;
			}
			return true;
		}

		internal void SetCellValue(UltraGridCell cell, object value)
		{
			if (dgv.IsCurrentCellInEditMode && dgv.CurrentCell == cell.gridCell)
			{
				dgv.CancelEdit();
				dgv.EndEdit();
			}
			if (Commit(cell, value))
				cell.gridCell.Value = cell.row[cell.column];
		}

		void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			UltraGridColumn column = CellButton(e.RowIndex, e.ColumnIndex);
			if (column == null)
				return;
			e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
			Rectangle rect = new Rectangle(e.CellBounds.Right - nButtonWidth, e.CellBounds.Y + 1, nButtonWidth - 1, e.CellBounds.Height - 3);
			ControlPaint.DrawButton(e.Graphics, rect, ButtonState.Normal);
			Image image = column.CellButtonAppearance.GetImage(ImageList);
			if (image != null)
				e.Graphics.DrawImage(image, rect.X + (rect.Width - 16) / 2, rect.Y + (rect.Height - 16) / 2, 16, 16);
			e.Handled = true;
		}

		void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left)
				return;
			RowInfo info = (RowInfo)dgv.Rows[e.RowIndex].Tag;
			int nRow = e.RowIndex;
			if (info.row != null && e.ColumnIndex == info.nLevel && dgv[e.ColumnIndex, nRow].Value != null)
				BeginInvoke((MethodInvoker)delegate { Toggle(nRow); });
			else if (CellButton(nRow, e.ColumnIndex) != null && e.X >= dgv.Columns[e.ColumnIndex].Width - nButtonWidth && ClickCellButton != null)
				ClickCellButton(this, new CellEventArgs(Cell(nRow, e.ColumnIndex)));
		}

		void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			DataColumn column = ((RowInfo)dgv.Rows[e.RowIndex].Tag).Column(e.ColumnIndex);
			e.Cancel = column == null || column.ReadOnly;
		}

		void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (!dgv.IsCurrentCellInEditMode)
				return;
			UltraGridCell cell = Cell(e.RowIndex, e.ColumnIndex);
			string s = Convert.ToString(e.FormattedValue);
			object value;
			try
			{
				value = s.Length == 0 && cell.column.DataType != typeof(string) ? DBNull.Value : Convert.ChangeType(s, cell.column.DataType, CultureInfo.CurrentCulture);
			}
			catch (Exception)
			{
				e.Cancel = true;
				return;
			}
			if (value == DBNull.Value && !cell.column.AllowDBNull)
				e.Cancel = true;
			else if (!Commit(cell, value))
				dgv.CancelEdit();
		}

		void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			UltraGridCell cell = Cell(e.RowIndex, e.ColumnIndex);
			if (cell.column != null && cell.row.RowState != DataRowState.Detached && cell.row.RowState != DataRowState.Deleted)
				cell.gridCell.Value = cell.row[cell.column];
		}

		void dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
		{
			object a = e.CellValue1, b = e.CellValue2;
			bool bNullA = a == null || a is DBNull, bNullB = b == null || b is DBNull;
			e.SortResult = bNullA || bNullB ? bNullB.CompareTo(bNullA) : a.GetType() == b.GetType() && a is IComparable ?
				((IComparable)a).CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
			e.Handled = true;
		}
	}
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public class UltraGridExcelExporter : Component
	{
		public UltraGridExcelExporter() { }
		public UltraGridExcelExporter(IContainer container) { container.Add(this); }

		// Writes the grid's table at the given place: captions, then each row followed by its child bands (one column
		// further right, each under its captions); values keep their type, DBNull included
		public void Export(UltraGrid grid, Worksheet sheet, int nStartRow, int nStartColumn)
		{
			// The exporter reads the bound table itself rather than the grid's displayed rows, so
			// the grid's sort order and its column widths are not carried into the sheet as the
			// real exporter carries them.
			DataTable table = grid.BoundTable;
			if (table == null)
				return;
			Dictionary<int, int> widths = new Dictionary<int, int>();
			WriteTable(sheet, nStartRow, nStartColumn, table, table.Rows, widths);
			foreach (KeyValuePair<int, int> width in widths)
				sheet.Columns[width.Key].Width = Math.Min(width.Value + 2, 255) * 256;
		}

		static int WriteTable(Worksheet sheet, int nRow, int nColumn, DataTable table, IEnumerable rows, Dictionary<int, int> widths)
		{
			DataColumn[] arrColumns = UltraGrid.VisibleColumns(table);
			object[] values = new object[arrColumns.Length];
			for (int i = 0; i < arrColumns.Length; i++)
				values[i] = arrColumns[i].Caption;
			nRow = WriteLine(sheet, nRow, nColumn, values, true, widths);
			foreach (DataRow row in rows)
			{
				for (int i = 0; i < arrColumns.Length; i++)
					values[i] = row[arrColumns[i]];
				nRow = WriteLine(sheet, nRow, nColumn, values, false, widths);
				foreach (DataRelation relation in table.ChildRelations)
				{
					DataRow[] arrChildren = row.GetChildRows(relation);
					if (arrChildren.Length > 0)
						nRow = WriteTable(sheet, nRow, nColumn + 1, relation.ChildTable, arrChildren, widths);
				}
			}
			return nRow;
		}

		static int WriteLine(Worksheet sheet, int nRow, int nColumn, object[] values, bool bBold, Dictionary<int, int> widths)
		{
			for (int i = 0; i < values.Length; i++)
			{
				WorksheetCell cell = sheet.Rows[nRow].Cells[nColumn + i];
				cell.Value = values[i];
				if (bBold)
					cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
				int nWidth;
				widths.TryGetValue(nColumn + i, out nWidth);
				foreach (string sLine in Convert.ToString(values[i]).Split('\n'))
					nWidth = Math.Max(nWidth, sLine.TrimEnd('\r').Length);
				widths[nColumn + i] = nWidth;
			}
			return nRow + 1;
		}
	}
}

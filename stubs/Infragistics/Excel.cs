// Stand-in for Infragistics.Excel (NetAdvantage): an in-memory workbook of sparse sheets, written as a BIFF8 .xls
// through NPOI's HSSF. Font heights and row heights are in twips, column widths in 1/256 of a character, as in NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Infragistics.Excel
{
	public enum ExcelDefaultableBoolean { Default, True, False }
	public enum HorizontalCellAlignment { Default, Left, Center, Right }

	public class Workbook
	{
		readonly WorksheetCollection worksheets = new WorksheetCollection();
		public WorksheetCollection Worksheets { get { return worksheets; } }
	}

	public class WorksheetCollection : List<Worksheet>
	{
		public Worksheet Add(string sName)
		{
			Worksheet sheet = new Worksheet(sName);
			Add(sheet);
			return sheet;
		}
	}

	public class Worksheet
	{
		internal readonly SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();
		internal readonly SortedDictionary<int, WorksheetColumn> columns = new SortedDictionary<int, WorksheetColumn>();

		public Worksheet(string sName)
		{
			Name = sName;
			Rows = new SparseList<WorksheetRow>(rows);
			Columns = new SparseList<WorksheetColumn>(columns);
			MergedCellsRegions = new WorksheetMergedCellsRegionCollection();
		}
		public string Name { get; set; }
		public SparseList<WorksheetRow> Rows { get; }
		public SparseList<WorksheetColumn> Columns { get; }
		public WorksheetMergedCellsRegionCollection MergedCellsRegions { get; }
	}

	// Rows, columns and cells come into being when first asked for
	public class SparseList<T> where T : new()
	{
		readonly IDictionary<int, T> items;
		internal SparseList(IDictionary<int, T> items) { this.items = items; }
		public T this[int nIndex]
		{
			get
			{
				T item;
				if (!items.TryGetValue(nIndex, out item))
					items[nIndex] = item = new T();
				return item;
			}
		}
	}

	public class WorksheetRow
	{
		internal readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();
		public WorksheetRow()
		{
			Height = -1;
			Cells = new SparseList<WorksheetCell>(cells);
		}
		public SparseList<WorksheetCell> Cells { get; }
		public int Height { get; set; }
	}

	public class WorksheetColumn
	{
		public WorksheetColumn() { Width = -1; }
		public int Width { get; set; }
	}

	public class WorksheetCell
	{
		readonly WorksheetCellFormat cellFormat = new WorksheetCellFormat();
		public object Value { get; set; }
		public WorksheetCellFormat CellFormat { get { return cellFormat; } }
	}

	public class WorksheetCellFormat
	{
		readonly WorkbookFont font = new WorkbookFont();
		public WorkbookFont Font { get { return font; } }
		public HorizontalCellAlignment Alignment { get; set; }
		public ExcelDefaultableBoolean WrapText { get; set; }
		internal string Key { get { return font.Bold + "|" + font.Height + "|" + Alignment + "|" + WrapText; } }
		internal static readonly string sDefaultKey = new WorksheetCellFormat().Key;
	}

	public class WorkbookFont
	{
		public WorkbookFont() { Height = -1; }
		public ExcelDefaultableBoolean Bold { get; set; }
		public int Height { get; set; }
	}

	public class WorksheetMergedCellsRegion
	{
		internal int nFirstRow, nFirstColumn, nLastRow, nLastColumn;
	}

	public class WorksheetMergedCellsRegionCollection : List<WorksheetMergedCellsRegion>
	{
		public WorksheetMergedCellsRegion Add(int nFirstRow, int nFirstColumn, int nLastRow, int nLastColumn)
		{
			WorksheetMergedCellsRegion region = new WorksheetMergedCellsRegion { nFirstRow = nFirstRow, nFirstColumn = nFirstColumn, nLastRow = nLastRow, nLastColumn = nLastColumn };
			Add(region);
			return region;
		}
	}

	public static class BIFF8Writer
	{
		public static void WriteWorkbookToFile(Workbook book, string sPath)
		{
			HSSFWorkbook hssf = new HSSFWorkbook();
			Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
			foreach (Worksheet sheet in book.Worksheets)
			{
				ISheet hsheet = hssf.CreateSheet(sheet.Name);
				foreach (KeyValuePair<int, WorksheetColumn> column in sheet.columns)
					if (column.Value.Width >= 0)
						hsheet.SetColumnWidth(column.Key, Math.Min(column.Value.Width, 255 * 256));
				foreach (KeyValuePair<int, WorksheetRow> row in sheet.rows)
				{
					IRow hrow = hsheet.CreateRow(row.Key);
					if (row.Value.Height >= 0)
						hrow.Height = (short)row.Value.Height;
					foreach (KeyValuePair<int, WorksheetCell> cell in row.Value.cells)
					{
						ICell hcell = hrow.CreateCell(cell.Key);
						SetValue(hcell, cell.Value.Value);
						WorksheetCellFormat format = cell.Value.CellFormat;
						string sKey = format.Key;
						if (sKey == WorksheetCellFormat.sDefaultKey)
							continue;
						ICellStyle style;
						if (!styles.TryGetValue(sKey, out style))
							styles[sKey] = style = CreateStyle(hssf, format);
						hcell.CellStyle = style;
					}
				}
				foreach (WorksheetMergedCellsRegion region in sheet.MergedCellsRegions)
					hsheet.AddMergedRegion(new CellRangeAddress(region.nFirstRow, region.nLastRow, region.nFirstColumn, region.nLastColumn));
			}
			using (FileStream stream = new FileStream(sPath, FileMode.Create, FileAccess.Write))
				hssf.Write(stream);
		}

		static void SetValue(ICell hcell, object value)
		{
			if (value == null || value is DBNull)
				return;
			if (value is string)
				hcell.SetCellValue((string)value);
			else if (value is bool)
				hcell.SetCellValue((bool)value);
			else if (value is DateTime)
				hcell.SetCellValue((DateTime)value);
			else if (value is double || value is float || value is decimal || value is int || value is long || value is short || value is byte)
				hcell.SetCellValue(Convert.ToDouble(value));
			else
				hcell.SetCellValue(value.ToString());
		}

		static ICellStyle CreateStyle(HSSFWorkbook hssf, WorksheetCellFormat format)
		{
			ICellStyle style = hssf.CreateCellStyle();
			IFont font = hssf.CreateFont();
			font.IsBold = format.Font.Bold == ExcelDefaultableBoolean.True;
			if (format.Font.Height > 0)
				font.FontHeight = format.Font.Height;
			style.SetFont(font);
			switch (format.Alignment)
			{
			case HorizontalCellAlignment.Left: style.Alignment = HorizontalAlignment.Left; break;
			case HorizontalCellAlignment.Center: style.Alignment = HorizontalAlignment.Center; break;
			case HorizontalCellAlignment.Right: style.Alignment = HorizontalAlignment.Right; break;
			}
			style.WrapText = format.WrapText == ExcelDefaultableBoolean.True;
			return style;
		}
	}
}

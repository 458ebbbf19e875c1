// Stand-in for Infragistics.Win.UltraWinDataSource (NetAdvantage): a designer-made data source of one band of typed
// columns, kept in a DataTable that an UltraGrid binds to.
using System;
using System.ComponentModel;
using System.Data;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinDataSource
{
	public class UltraDataSource : Component, ISupportInitialize
	{
		readonly UltraDataBand band = new UltraDataBand();

		public UltraDataSource() { }
		public UltraDataSource(IContainer container) { container.Add(this); }

		public UltraDataBand Band { get { return band; } }
		public UltraDataRowsCollection Rows { get { return new UltraDataRowsCollection(band.table); } }
		internal DataTable Table { get { return band.table; } }

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UltraDataBand
	{
		internal readonly DataTable table = new DataTable("Band 0");
		public string Key { get { return table.TableName; } }
		public UltraDataColumnsCollection Columns { get { return new UltraDataColumnsCollection(table); } }
	}

	public class UltraDataColumnsCollection
	{
		readonly DataTable table;
		internal UltraDataColumnsCollection(DataTable table) { this.table = table; }

		public void AddRange(object[] arrColumns)
		{
			foreach (UltraDataColumn column in arrColumns)
				table.Columns.Add(column.dataColumn);
		}
	}

	public class UltraDataColumn
	{
		internal readonly DataColumn dataColumn;

		public UltraDataColumn(string sKey) { dataColumn = new DataColumn(sKey); }
		public string Key { get { return dataColumn.ColumnName; } }
		public Type DataType { get { return dataColumn.DataType; } set { dataColumn.DataType = value; } }
		public object DefaultValue { get { return dataColumn.DefaultValue; } set { dataColumn.DefaultValue = value; } }
		public DefaultableBoolean AllowDBNull
		{
			get { return dataColumn.AllowDBNull ? DefaultableBoolean.True : DefaultableBoolean.False; }
			set { dataColumn.AllowDBNull = value != DefaultableBoolean.False; }
		}
	}

	public class UltraDataRowsCollection
	{
		readonly DataTable table;
		internal UltraDataRowsCollection(DataTable table) { this.table = table; }

		public UltraDataRow this[int nIndex] { get { return new UltraDataRow(table.Rows[nIndex]); } }
		public void Add(object[] arrValues) { table.Rows.Add(arrValues); }
		public void Clear() { table.Rows.Clear(); }
	}

	public class UltraDataRow
	{
		readonly DataRow row;
		internal UltraDataRow(DataRow row) { this.row = row; }

		public object this[int nColumn] { get { return row[nColumn]; } set { row[nColumn] = value; } }
	}
}

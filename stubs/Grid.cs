// Replacement, written for this project, of the Infragistics grid and data source (not to be had here): the data
// source keeps its rows in a DataTable read from and written to XML; the grid shows them in a WinForms DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinDataSource
{
	public class UltraDataSource : Component, ISupportInitialize
	{
		internal readonly DataTable Table = new DataTable("Row");

		public UltraDataSource(IContainer container)
		{
			container.Add(this);
			Band = new UltraDataBand(Table);
		}

		internal event EventHandler RowsLoaded;

		public UltraDataBand Band { get; }

		public void LoadFromXml(string file, bool replaceRows)
		{
			DataTable rows = Table.Clone();
			rows.ReadXml(file);
			if (replaceRows)
			{
				Table.Clear();
			}
			Table.Merge(rows);
			RowsLoaded?.Invoke(this, EventArgs.Empty);
		}

		public void SaveAsXml(string file, bool overwrite)
		{
			using (FileStream stream = new FileStream(file, overwrite ? FileMode.Create : FileMode.CreateNew))
			{
				Table.WriteXml(stream);
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class UltraDataBand
	{
		internal UltraDataBand(DataTable table)
		{
			Columns = new UltraDataColumnsCollection(table);
		}

		public UltraDataColumnsCollection Columns { get; }
	}

	public class UltraDataColumnsCollection
	{
		private readonly DataTable table;

		internal UltraDataColumnsCollection(DataTable table)
		{
			this.table = table;
		}

		// A new row takes the column's DefaultValue, else its type's default.
		public void AddRange(object[] columns)
		{
			foreach (UltraDataColumn column in columns)
			{
				table.Columns.Add(column.Key, column.DataType).DefaultValue = column.DefaultValue ?? (column.DataType.IsValueType ? Activator.CreateInstance(column.DataType) : DBNull.Value);
			}
		}
	}

	public class UltraDataColumn
	{
		public UltraDataColumn(string key)
		{
			Key = key;
		}

		public string Key { get; }

		public Type DataType { get; set; } = typeof(string);

		public object DefaultValue { get; set; }
	}
}

namespace Infragistics.Win.UltraWinGrid
{
	public enum SortIndicator { Ascending }

	public enum ColumnAutoSizeMode { AllRowsInBand }

	public enum ButtonDisplayStyle { Always }

	public enum AutoFitStyle { ResizeAllColumns }

	public enum AddNewBoxStyle { Compact }

	public enum ColumnStyle { }

	public enum RowConnectorStyle { }

	public enum RefreshRow { FireInitializeRow }

	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

	public delegate void CellEventHandler(object sender, CellEventArgs e);

	public class InitializeRowEventArgs : EventArgs
	{
		public InitializeRowEventArgs(UltraGridRow row)
		{
			Row = row;
		}

		public UltraGridRow Row { get; }
	}

	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell)
		{
			Cell = cell;
		}

		public UltraGridCell Cell { get; }
	}

	public class UltraGrid : UltraGridBase
	{
	}

	// Shows the data source's rows in the first band's columns: bound ones as text, check box (bool) or list (a column
	// made with a value list), the unbound one as a button; a button under the rows adds one, the Delete key removes
	// the selected rows.
	public class UltraGridBase : UltraControlBase, ISupportInitialize
	{
		private readonly DataGridView view = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

		private readonly Button addButton = new Button { Dock = DockStyle.Bottom, BackColor = SystemColors.Control };

		private readonly Dictionary<DataRow, UltraGridRow> rows = new Dictionary<DataRow, UltraGridRow>();

		private UltraDataSource source;

		public UltraGridBase()
		{
			Controls.Add(view);
			Controls.Add(addButton);
			view.CellFormatting += View_CellFormatting;
			view.CellClick += View_CellClick;
			view.KeyDown += View_KeyDown;
			addButton.Click += AddButton_Click;
		}

		public event InitializeRowEventHandler InitializeRow;

		public event EventHandler AfterRowsDeleted;

		public event CellEventHandler ClickCellButton;

		public object DataSource
		{
			get { return source; }
			set { source = (UltraDataSource)value; }
		}

		public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

		public RowsCollection Rows => new RowsCollection(source.Table.Rows.Cast<DataRow>().Select(Row), FireInitializeRow);

		private UltraGridBand Band => DisplayLayout.Bands[0];

		public void UpdateData()
		{
			view.EndEdit();
			foreach (DataRowView row in source.Table.DefaultView)
			{
				row.EndEdit();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			foreach (UltraGridColumn column in Band.Columns)
			{
				DataColumn data = source.Table.Columns[column.Key];
				DataGridViewColumn shown = data == null ? new DataGridViewButtonColumn() : data.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn() : column.ValueListKey != null ? new DataGridViewComboBoxColumn { ValueMember = "DataValue", DisplayMember = "DisplayText", CellTemplate = new ValueListCell() } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
				shown.DataPropertyName = data?.ColumnName;
				shown.FillWeight = column.Width;
				view.Columns.Add(shown);
			}
			view.DataSource = source.Table;
			addButton.Visible = !DisplayLayout.AddNewBox.Hidden;
			source.RowsLoaded += Source_RowsLoaded;
			Band.Changed = ShowBand;
			ShowBand();
		}

		private UltraGridRow Row(DataRow data)
		{
			if (!rows.TryGetValue(data, out UltraGridRow row))
			{
				row = rows[data] = new UltraGridRow(this, data, Band.Columns);
			}
			return row;
		}

		private void FireInitializeRow(UltraGridRow row)
		{
			InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
		}

		private void ShowBand()
		{
			for (int i = 0; i < view.Columns.Count; i++)
			{
				view.Columns[i].HeaderText = Band.Columns[i].Header.Caption ?? Band.Columns[i].Key;
				view.Columns[i].ToolTipText = Band.Columns[i].Header.ToolTipText;
				if (view.Columns[i] is DataGridViewComboBoxColumn list && Band.Columns[i].ValueList != null)
				{
					list.DataSource = ((ValueList)Band.Columns[i].ValueList).ValueListItems;
				}
			}
			addButton.Text = Band.AddButtonCaption;
		}

		private void Source_RowsLoaded(object sender, EventArgs e)
		{
			rows.Clear();
			Rows.Refresh(RefreshRow.FireInitializeRow);
		}

		private UltraGridCell CellAt(int rowIndex, int columnIndex)
		{
			return Row(((DataRowView)view.Rows[rowIndex].DataBoundItem).Row).Cells[columnIndex];
		}

		private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			if (cell.Appearance.BackColor != Color.Empty)
			{
				e.CellStyle.BackColor = cell.Appearance.BackColor;
			}
			if (view.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
			{
				e.Value = cell.Value;
			}
			if (view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn list && list.DataSource != null)
			{
				e.Value = ((ValueListItemsCollection)list.DataSource).Find(item => Equals(item.DataValue, cell.Value))?.DisplayText;
				e.FormattingApplied = true;
			}
		}

		private void View_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && view.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
			{
				ClickCellButton?.Invoke(this, new CellEventArgs(CellAt(e.RowIndex, e.ColumnIndex)));
			}
		}

		private void View_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Delete || view.SelectedRows.Count == 0)
			{
				return;
			}
			foreach (DataRow data in view.SelectedRows.Cast<DataGridViewRow>().Select(row => ((DataRowView)row.DataBoundItem).Row).ToList())
			{
				rows.Remove(data);
				source.Table.Rows.Remove(data);
			}
			AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
		}

		private void AddButton_Click(object sender, EventArgs e)
		{
			DataRow data = source.Table.NewRow();
			source.Table.Rows.Add(data);
			FireInitializeRow(Row(data));
		}
	}

	// A list cell that keeps the DataValue of the item whose text was chosen, and opens on the item it shows.
	internal class ValueListCell : DataGridViewComboBoxCell
	{
		private ValueListItemsCollection ValueListItems => (ValueListItemsCollection)((DataGridViewComboBoxColumn)OwningColumn).DataSource;

		public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
		{
			return ValueListItems.Find(item => item.DisplayText == (string)formattedValue)?.DataValue;
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			((ComboBox)DataGridView.EditingControl).SelectedIndex = ValueListItems.FindIndex(item => item.DisplayText == (string)initialFormattedValue);
		}
	}

	// The grid's rows; Refresh fires InitializeRow for each of them again.
	public class RowsCollection : List<UltraGridRow>
	{
		private readonly Action<UltraGridRow> initializeRow;

		internal RowsCollection(IEnumerable<UltraGridRow> rows, Action<UltraGridRow> initializeRow) : base(rows)
		{
			this.initializeRow = initializeRow;
		}

		public void Refresh(RefreshRow action)
		{
			ForEach(initializeRow);
		}
	}

	public class UltraGridRow
	{
		internal UltraGridRow(UltraGridBase grid, DataRow data, IList<UltraGridColumn> columns)
		{
			Cells = columns.Select(column => new UltraGridCell(grid, this, data, column)).ToArray();
		}

		public UltraGridCell[] Cells { get; }
	}

	// A bound cell reads and writes its row's data; an unbound one keeps its own value.
	public class UltraGridCell
	{
		private readonly UltraGridBase grid;

		private readonly DataRow data;

		private readonly string key;

		private object value;

		internal UltraGridCell(UltraGridBase grid, UltraGridRow row, DataRow data, UltraGridColumn column)
		{
			this.grid = grid;
			this.data = data;
			Row = row;
			key = column.Key;
			value = column.DefaultCellValue;
		}

		public UltraGridRow Row { get; }

		public AppearanceBase Appearance { get; } = new Appearance();

		public object Value
		{
			get { return data.Table.Columns.Contains(key) ? data[key] : value; }
			set
			{
				if (data.Table.Columns.Contains(key))
				{
					data[key] = value;
				}
				else
				{
					this.value = value;
				}
				grid.Invalidate(true);
			}
		}
	}

	public class UltraGridLayout
	{
		public List<UltraGridBand> Bands { get; } = new List<UltraGridBand>();

		public List<UltraGridBand> BandsSerializer => Bands;

		public AddNewBox AddNewBox { get; } = new AddNewBox();

		public UltraGridOverride Override { get; } = new UltraGridOverride();

		public List<ValueList> ValueLists { get; } = new List<ValueList>();

		public AppearanceBase Appearance { get; set; }

		public AutoFitStyle AutoFitStyle { get; set; }

		public DefaultableBoolean CaptionVisible { get; set; }

		public int InterBandSpacing { get; set; }

		public Color RowConnectorColor { get; set; }

		public RowConnectorStyle RowConnectorStyle { get; set; }

		public ScrollBarLook ScrollBarLook { get; set; }
	}

	public class SpecialBoxBase
	{
		public bool Hidden { get; set; } = true;

		public string Prompt { get; set; }
	}

	public class AddNewBox : SpecialBoxBase
	{
		public AppearanceBase ButtonAppearance { get; set; }

		public AddNewBoxStyle Style { get; set; }
	}

	public class UltraGridOverride
	{
		public UIElementBorderStyle BorderStyleRow { get; set; }

		public UIElementBorderStyle BorderStyleRowSelector { get; set; }

		public AppearanceBase CardAreaAppearance { get; set; }

		public AppearanceBase CellAppearance { get; set; }

		public AppearanceBase CellButtonAppearance { get; set; }

		public AppearanceBase HeaderAppearance { get; set; }

		public AppearanceBase RowSelectorAppearance { get; set; }

		public int RowSelectorWidth { get; set; }

		public int RowSpacingAfter { get; set; }

		public int RowSpacingBefore { get; set; }

		public AppearanceBase SelectedRowAppearance { get; set; }
	}

	public class UltraGridBand : SubObjectBase
	{
		private string addButtonCaption;

		public UltraGridBand(string key, int parentIndex)
		{
			Columns = new SubObjectsCollection<UltraGridColumn>(OnChanged);
		}

		public SubObjectsCollection<UltraGridColumn> Columns { get; }

		public HeaderBase Header { get; } = new HeaderBase();

		public UltraGridOverride Override { get; } = new UltraGridOverride();

		public string AddButtonCaption
		{
			get { return addButtonCaption; }
			set { addButtonCaption = value; OnChanged(); }
		}
	}

	public class HeaderBase : SubObjectBase
	{
		private string caption;

		private string toolTipText;

		public string Caption
		{
			get { return caption; }
			set { caption = value; OnChanged(); }
		}

		public string ToolTipText
		{
			get { return toolTipText; }
			set { toolTipText = value; OnChanged(); }
		}

		public int VisiblePosition { get; set; }

		public AppearanceBase Appearance { get; set; }
	}

	public class UltraGridColumn : SubObjectBase
	{
		private IValueList valueList;

		public UltraGridColumn(string key, int index = -1, object valueListKey = null, int sortIndex = 0, SortIndicator sortIndicator = SortIndicator.Ascending, bool hidden = false)
		{
			Key = key;
			ValueListKey = valueListKey;
			Header.Changed = () => OnChanged();
		}

		public string Key { get; }

		internal object ValueListKey { get; }

		public HeaderBase Header { get; } = new HeaderBase();

		public IValueList ValueList
		{
			get { return valueList; }
			set { valueList = value; OnChanged(); }
		}

		public object DefaultCellValue { get; set; }

		public int Width { get; set; }

		public ColumnAutoSizeMode AutoSizeMode { get; set; }

		public ColumnStyle Style { get; set; }

		public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
	}
}

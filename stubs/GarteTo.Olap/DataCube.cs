// Stand-in for the OLAP library's data cube. The computation is real: the source rows (a DataTable,
// an IList of objects, with JointFields flattening nested collections) are grouped by the distinct
// values of each dimension expression, nested in list order, and each fact expression is summed per
// group, with subtotals and grand totals on both axes. Print and export output the computed table
// plainly (CubeTable.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using GarteTo.Framework.Expressions;
using GarteTo.Framework.Serialization;

namespace GarteTo.Olap
{
	public enum ViewDimension
	{
		XDimension,
		YDimension
	}

	/// <summary>A group of a dimension: the value shared by its rows; the root stands for all rows.</summary>
	public class FieldItem
	{
		internal FieldItem Parent;
		internal Field Field;
		internal int Level;
		internal bool Collapsed;
		internal List<FieldItem> Children = new List<FieldItem>();
		internal Dictionary<object, FieldItem> ChildIndex = new Dictionary<object, FieldItem>();
		internal List<int> Rows = new List<int>();
		internal int Id;
		private object value;

		internal FieldItem(FieldItem parent, Field field, object value, int id)
		{
			Parent = parent;
			Field = field;
			this.value = value;
			Level = parent == null ? -1 : parent.Level + 1;
			Id = id;
		}

		public object Value
		{
			get { return value; }
		}
	}

	/// <summary>What a cell of the computed table shows.</summary>
	internal enum CellKind
	{
		Empty,
		Caption,
		FieldCaption,
		XItem,
		YItem,
		XTotal,
		YTotal,
		Fact
	}

	public class CellInfo
	{
		internal CellKind Kind;
		internal int FactIndex = -1;

		public int Row { get; internal set; }
		public int Column { get; internal set; }
		public int RowShift { get; internal set; }
		public int ColumnShift { get; internal set; }
		public FieldItem XFieldItem { get; internal set; }
		public FieldItem YFieldItem { get; internal set; }
		public Field Field { get; internal set; }
		/// <summary>The cell is a total: a total's label or a fact summed over a group.</summary>
		public bool IsTotal { get; internal set; }
		/// <summary>For a fact that shows percents, its share of the fact's grand total, in percent.</summary>
		public double Percent { get; internal set; }
	}

	public class CellEventArgs : EventArgs
	{
		private CellInfo cellInfo;

		public CellEventArgs(CellInfo cellInfo)
		{
			this.cellInfo = cellInfo;
		}

		public CellInfo CellInfo
		{
			get { return cellInfo; }
		}
	}

	public delegate void CellEventHandler(object sender, CellEventArgs e);

	/// <summary>Lets a handler choose another style for a cell as it is drawn, or draw it itself
	/// (Handled) on Graphics within Bounds.</summary>
	public class DrawCellEventArgs : CellEventArgs
	{
		public DrawCellEventArgs(CellInfo cellInfo, CellStyle cellStyle, System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds) : base(cellInfo)
		{
			CellStyle = cellStyle;
			Graphics = graphics;
			Bounds = bounds;
		}

		public CellStyle CellStyle { get; set; }
		public System.Drawing.Graphics Graphics { get; private set; }
		public System.Drawing.Rectangle Bounds { get; private set; }
		public bool Handled { get; set; }
	}

	public delegate void DrawCellEventHandler(object sender, DrawCellEventArgs e);

	public class DataCube : Component
	{
		private string layout;
		private DataCubeSettings settings = new DataCubeSettings();
		private object dataSource;
		private IBindingList boundList;
		private bool calculated;
		private ArrayList rows = new ArrayList();
		private FieldItem xRoot, yRoot;
		private Dictionary<long, double[]> sums = new Dictionary<long, double[]>();
		private int nodeCount;
		internal FieldItem SelectedX, SelectedY;

		/// <summary>Raised after each calculation.</summary>
		public event EventHandler DataCubeChanged;
		/// <summary>Raised when the rows of a bound list change (the grid's automatic mode).</summary>
		internal event EventHandler SourceChanged;
		/// <summary>Raised when the grid selects another cell (the views' slices follow it).</summary>
		internal event EventHandler SelectionChanged;

		public string Caption { get; set; }
		public bool ShowSingleFact { get; set; }
		public string[] JointFields { get; set; }

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (boundList != null)
				{
					boundList.ListChanged -= OnSourceListChanged;
				}
				dataSource = value;
				boundList = (value is DataTable ? ((DataTable)value).DefaultView : value) as IBindingList;
				if (boundList != null)
				{
					boundList.ListChanged += OnSourceListChanged;
				}
				calculated = false;
			}
		}

		/// <summary>The DataCubeSettings XML: the fields' placement and the style sheet.</summary>
		public string Layout
		{
			get { return layout; }
			set
			{
				layout = value;
				settings = (DataCubeSettings)XSerializationManager.Read(new MemoryStream(Encoding.Unicode.GetBytes(value)));
				calculated = false;
			}
		}

		public StyleSheet StyleSheet
		{
			get { return settings.StyleSheet; }
			set { settings.StyleSheet = value; }
		}

		internal DataCubeLayout CubeLayout
		{
			get { return settings.DataCubeLayout; }
		}

		/// <summary>The fact fields of the layout.</summary>
		public FieldsCollection Facts
		{
			get { return CubeLayout.Facts; }
		}

		internal FieldItem XRoot
		{
			get { EnsureCalculated(); return xRoot; }
		}

		internal FieldItem YRoot
		{
			get { EnsureCalculated(); return yRoot; }
		}

		public void RaiseDataCubeChanged()
		{
			Recalculate();
		}

		/// <summary>Reads the source again and recomputes every group and sum.</summary>
		public void Recalculate()
		{
			FieldItem oldX = xRoot, oldY = yRoot;
			Calculate();
			KeepCollapsed(oldX, xRoot);
			KeepCollapsed(oldY, yRoot);
			if (DataCubeChanged != null)
			{
				DataCubeChanged(this, EventArgs.Empty);
			}
		}

		internal void EnsureCalculated()
		{
			if (!calculated)
			{
				Calculate();
			}
		}

		private void OnSourceListChanged(object sender, ListChangedEventArgs e)
		{
			if (SourceChanged != null)
			{
				SourceChanged(this, EventArgs.Empty);
			}
		}

		internal void Select(FieldItem x, FieldItem y)
		{
			SelectedX = x;
			SelectedY = y;
			if (SelectionChanged != null)
			{
				SelectionChanged(this, EventArgs.Empty);
			}
		}

		private void Calculate()
		{
			calculated = true;
			rows = ReadRows();
			nodeCount = 0;
			xRoot = new FieldItem(null, null, null, nodeCount++);
			yRoot = new FieldItem(null, null, null, nodeCount++);
			SelectedX = SelectedY = null;
			sums.Clear();
			FieldsCollection facts = CubeLayout.Facts;
			for (int r = 0; r < rows.Count; r++)
			{
				List<FieldItem> xPath = AddRow(xRoot, CubeLayout.XDimensions, rows[r], r);
				List<FieldItem> yPath = AddRow(yRoot, CubeLayout.YDimensions, rows[r], r);
				object[] values = new object[facts.Count];
				for (int f = 0; f < facts.Count; f++)
				{
					values[f] = facts[f].Evaluate(rows[r]);
				}
				foreach (FieldItem x in xPath)
				{
					foreach (FieldItem y in yPath)
					{
						double[] cell;
						long key = Key(x, y);
						if (!sums.TryGetValue(key, out cell))
						{
							sums[key] = cell = new double[facts.Count];
						}
						for (int f = 0; f < values.Length; f++)
						{
							IAggregateFunction aggregate = facts[f].AggregateFunction;
							cell[f] = aggregate != null ? aggregate.Aggregate(cell[f], values[f])
								: values[f] == null || values[f] is DBNull ? cell[f] : cell[f] + Convert.ToDouble(values[f]);
						}
					}
				}
			}
			SortChildren(xRoot);
			SortChildren(yRoot);
		}

		/// <summary>The source's rows, one per element of each joint collection.</summary>
		private ArrayList ReadRows()
		{
			ArrayList list = new ArrayList();
			IEnumerable source = dataSource is DataTable ? ((DataTable)dataSource).DefaultView : dataSource as IEnumerable;
			if (source == null)
			{
				return list;
			}
			string[] joints = JointFields ?? new string[0];
			foreach (object item in source)
			{
				AddJointRows(list, item, joints, new object[joints.Length], 0);
			}
			return list;
		}

		private static void AddJointRows(ArrayList list, object item, string[] joints, object[] values, int index)
		{
			if (index == joints.Length)
			{
				list.Add(joints.Length == 0 ? item : new JointRow(item, joints, (object[])values.Clone()));
				return;
			}
			foreach (object value in (IEnumerable)JointRow.GetMember(item, joints[index]))
			{
				values[index] = value;
				AddJointRows(list, item, joints, values, index + 1);
			}
		}

		private List<FieldItem> AddRow(FieldItem root, FieldsCollection dimensions, object row, int index)
		{
			List<FieldItem> path = new List<FieldItem>();
			FieldItem node = root;
			node.Rows.Add(index);
			path.Add(node);
			foreach (Field field in dimensions)
			{
				object value = field.GroupOf(field.Evaluate(row)) ?? DBNull.Value;
				FieldItem child;
				if (!node.ChildIndex.TryGetValue(value, out child))
				{
					child = new FieldItem(node, field, value, nodeCount++);
					node.ChildIndex[value] = child;
					node.Children.Add(child);
				}
				node = child;
				node.Rows.Add(index);
				path.Add(node);
			}
			return path;
		}

		private static void SortChildren(FieldItem node)
		{
			node.Children.Sort(delegate(FieldItem a, FieldItem b)
			{
				if (a.Value is DBNull || b.Value is DBNull)
				{
					return (a.Value is DBNull ? 0 : 1) - (b.Value is DBNull ? 0 : 1);
				}
				return a.Value.GetType() == b.Value.GetType()
					? Comparer.Default.Compare(a.Value, b.Value)
					: string.CompareOrdinal(a.Value.ToString(), b.Value.ToString());
			});
			foreach (FieldItem child in node.Children)
			{
				SortChildren(child);
			}
		}

		private static void KeepCollapsed(FieldItem oldNode, FieldItem newNode)
		{
			if (oldNode == null)
			{
				return;
			}
			newNode.Collapsed = oldNode.Collapsed;
			foreach (FieldItem child in newNode.Children)
			{
				FieldItem old;
				if (oldNode.ChildIndex.TryGetValue(child.Value, out old))
				{
					KeepCollapsed(old, child);
				}
			}
		}

		private long Key(FieldItem x, FieldItem y)
		{
			return (long)x.Id * int.MaxValue + y.Id;
		}

		/// <summary>The sum of a fact over the rows of both groups, or null when no row lies in both.</summary>
		internal object GetSum(FieldItem x, FieldItem y, int fact)
		{
			EnsureCalculated();
			double[] cell;
			return sums.TryGetValue(Key(x, y), out cell) ? (object)cell[fact] : null;
		}

		/// <summary>The aggregate of a fact cell, the item value of a dimension cell, else null.</summary>
		public object GetValueByCell(CellInfo cell)
		{
			switch (cell.Kind)
			{
				case CellKind.Fact:
					return GetSum(cell.XFieldItem, cell.YFieldItem, cell.FactIndex);
				case CellKind.XItem:
				case CellKind.XTotal:
					return cell.XFieldItem.Value;
				case CellKind.YItem:
				case CellKind.YTotal:
					return cell.YFieldItem.Value;
			}
			return null;
		}

		/// <summary>The source rows behind a cell (all rows beneath a total), as an editable list.</summary>
		public IList GetSourceRowsByCell(CellInfo cell)
		{
			FieldItem x = cell.XFieldItem ?? XRoot, y = cell.YFieldItem ?? YRoot;
			SourceRows result = new SourceRows(dataSource);
			HashSet<int> inY = new HashSet<int>(y.Rows);
			foreach (int r in x.Rows)
			{
				JointRow joint = rows[r] as JointRow;
				if (inY.Contains(r) && (joint == null || !result.Contains(joint.Item)))
				{
					result.Add(joint == null ? rows[r] : joint.Item);
				}
			}
			return result;
		}

		public void PrintPreview(DataCubePrintSettings settings)
		{
			new CubePrinter(new CubeTable(this), settings, Caption).Preview();
		}

		public void ExportToExcel(string fileName)
		{
			new CubeTable(this).WriteExcel(fileName);
		}

		public void ExportToHtml(string fileName)
		{
			new CubeTable(this).WriteHtml(fileName);
		}

		public void ExportToPdf(string fileName, GarteTo.Olap.Export.Pdf.PdfExportSettings settings)
		{
			new CubeTable(this).WritePdf(fileName, settings);
		}
	}

	/// <summary>One row of a source with joint fields: the item with one element of each joint collection.</summary>
	internal class JointRow : IExpressionContext
	{
		internal object Item;
		private string[] names;
		private object[] values;

		internal JointRow(object item, string[] names, object[] values)
		{
			Item = item;
			this.names = names;
			this.values = values;
		}

		public bool TryGetValue(string name, out object value)
		{
			int i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
			value = i >= 0 ? values[i] : GetMember(Item, name);
			return true;
		}

		internal static object GetMember(object item, string name)
		{
			PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(name, true);
			return property == null ? null : property.GetValue(item);
		}
	}

	/// <summary>The rows behind a cell; bound to a grid it shows the source's columns and edits the rows.</summary>
	internal class SourceRows : ArrayList, ITypedList
	{
		private object source;

		internal SourceRows(object source)
		{
			this.source = source;
		}

		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			if (source is DataTable)
			{
				return ((ITypedList)((DataTable)source).DefaultView).GetItemProperties(listAccessors);
			}
			return Count > 0 ? TypeDescriptor.GetProperties(this[0]) : new PropertyDescriptorCollection(null);
		}

		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			return "";
		}
	}

	public class DataCubePrintSettings
	{
		public bool DimensionsOnEveryPage { get; set; }
		public bool FieldCaptionsOnEveryPage { get; set; }
		public bool IgnoreColors { get; set; }
		public bool TitleOnEveryPage { get; set; }

		internal DataCubePrintSettings Clone()
		{
			return (DataCubePrintSettings)MemberwiseClone();
		}
	}
}

// Stand-in for the OLAP library's cube view: the cube's slice along its primary dimension, as a list
// usable as a chart data source. Each item holds the values of its dimension fields by caption, each
// fact (by caption) at the cell selected in the grid (the grand total when none is), and "Child", the
// items of the next level. ListChanged is raised whenever the cube or the selection changes. Bound to
// a grid (IListSource), it shows the first level's items as a table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace GarteTo.Olap
{
	public class DataCubeView : Component, IEnumerable, IListSource
	{
		private DataCube dataCube;
		private ViewDimension primaryDimension;
		private ArrayList items;

		public event ListChangedEventHandler ListChanged;

		public DataCubeView()
		{
		}

		public DataCubeView(IContainer container)
		{
			container.Add(this);
		}

		public DataCube DataCube
		{
			get { return dataCube; }
			set
			{
				if (dataCube != null)
				{
					dataCube.DataCubeChanged -= OnChanged;
					dataCube.SelectionChanged -= OnChanged;
				}
				dataCube = value;
				if (dataCube != null)
				{
					dataCube.DataCubeChanged += OnChanged;
					dataCube.SelectionChanged += OnChanged;
				}
				OnChanged(this, EventArgs.Empty);
			}
		}

		public ViewDimension PrimaryDimension
		{
			get { return primaryDimension; }
			set { primaryDimension = value; OnChanged(this, EventArgs.Empty); }
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public object this[int index]
		{
			get { return Items[index]; }
		}

		public IEnumerator GetEnumerator()
		{
			return Items.GetEnumerator();
		}

		bool IListSource.ContainsListCollection
		{
			get { return false; }
		}

		/// <summary>The first level's items: the dimension's value and each fact, by caption.</summary>
		IList IListSource.GetList()
		{
			DataTable table = new DataTable("DataCubeView");
			if (dataCube != null)
			{
				FieldsCollection dimensions = primaryDimension == ViewDimension.XDimension ? dataCube.CubeLayout.XDimensions : dataCube.CubeLayout.YDimensions;
				List<Field> fields = new List<Field>(dimensions.GetRange(0, Math.Min(1, dimensions.Count)));
				fields.AddRange(dataCube.CubeLayout.Facts);
				foreach (Field field in fields)
				{
					table.Columns.Add(field.Caption, typeof(object));
				}
				foreach (Hashtable item in Items)
				{
					table.Rows.Add(fields.ConvertAll(f => item[f.Caption]).ToArray());
				}
			}
			return table.DefaultView;
		}

		private void OnChanged(object sender, EventArgs e)
		{
			items = null;
			if (ListChanged != null)
			{
				ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
			}
		}

		private ArrayList Items
		{
			get
			{
				if (items == null)
				{
					bool x = primaryDimension == ViewDimension.XDimension;
					items = dataCube == null ? new ArrayList()
						: x ? Slice(dataCube.XRoot.Children, dataCube.SelectedY ?? dataCube.YRoot, true)
						: Slice(dataCube.YRoot.Children, dataCube.SelectedX ?? dataCube.XRoot, false);
				}
				return items;
			}
		}

		private ArrayList Slice(List<FieldItem> nodes, FieldItem other, bool x)
		{
			ArrayList list = new ArrayList();
			FieldsCollection facts = dataCube.CubeLayout.Facts;
			foreach (FieldItem node in nodes)
			{
				Hashtable item = new Hashtable(StringComparer.OrdinalIgnoreCase);
				for (FieldItem level = node; level.Parent != null; level = level.Parent)
				{
					item[level.Field.Caption] = level.Value;
				}
				for (int f = 0; f < facts.Count; f++)
				{
					item[facts[f].Caption] = (x ? dataCube.GetSum(node, other, f) : dataCube.GetSum(other, node, f)) ?? 0.0;
				}
				item["Child"] = Slice(node.Children, other, x);
				list.Add(item);
			}
			return list;
		}
	}
}

// Stand-in for the OLAP library's cube view: the cube's slice along its primary dimension, as a list
// usable as a chart data source. Each item holds the values of its dimension fields by caption, each
// fact (by caption) at the cell selected in the grid (the grand total when none is), and "Child", the
// items of the next level. ListChanged is raised whenever the cube or the selection changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace GarteTo.Olap
{
	public class DataCubeView : Component, IEnumerable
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

// Stand-in for the OLAP library's cube layout (the DataCubeSettings XML of DataCube.Layout, read by
// the Framework serializer): dimensions, facts and inactive fields, each field an expression.
using System;
using System.Collections.Generic;
using GarteTo.Framework.Expressions;

namespace GarteTo.Olap
{
	/// <summary>Where the user may place a field; a field with no type may go anywhere.</summary>
	public enum FieldType
	{
		Any,
		DimensionOnly,
		FactOnly
	}

	/// <summary>Folds each value of a fact into its cell's value; a fact with none sums them.</summary>
	public interface IAggregateFunction
	{
		double Aggregate(double total, object value);
	}

	public class Field
	{
		private string expression = "";
		private Exp parsed;

		public string Caption { get; set; }
		public string DisplayExpression { get; set; }
		public FieldType FieldType { get; set; }
		public string Format { get; set; }
		public bool ShowPercent { get; set; }
		public bool ShowProgress { get; set; }
		public int Width { get; set; }
		public IAggregateFunction AggregateFunction { get; set; }
		/// <summary>Custom groups: a dimension value listed in a group is grouped under the group's name.</summary>
		public FieldGroupCollection Groups { get; set; } = new FieldGroupCollection();

		public string Expression
		{
			get { return expression; }
			set { expression = value; parsed = null; }
		}

		/// <summary>The field's value for one source row (a DataRowView, an object, a joint row).</summary>
		internal object Evaluate(object row)
		{
			if (parsed == null)
			{
				parsed = Exp.Parse(expression);
			}
			return parsed.Evaluate(row);
		}

		internal object GroupOf(object value)
		{
			foreach (FieldGroup group in Groups)
			{
				if (Array.Exists(group.Values.Split(';'), v => v.Trim() == Convert.ToString(value)))
				{
					return group.Name;
				}
			}
			return value;
		}

		internal string FormatValue(object value)
		{
			if (value is IFormattable && !string.IsNullOrEmpty(Format))
			{
				return ((IFormattable)value).ToString(Format, null);
			}
			return Convert.ToString(value);
		}
	}

	/// <summary>A custom group of a dimension: its name and the values it holds, separated by ';'.</summary>
	public class FieldGroup
	{
		public string Name { get; set; }
		public string Values { get; set; } = "";
	}

	public class FieldGroupCollection : List<FieldGroup>
	{
	}

	public class FieldsCollection : List<Field>
	{
	}

	public class DataCubeLayout
	{
		public FieldsCollection InactiveFields { get; set; } = new FieldsCollection();
		public FieldsCollection YDimensions { get; set; } = new FieldsCollection();
		public FieldsCollection XDimensions { get; set; } = new FieldsCollection();
		public FieldsCollection Facts { get; set; } = new FieldsCollection();
	}

	/// <summary>The root of DataCube.Layout: the fields' placement and the style sheet.</summary>
	public class DataCubeSettings
	{
		public DataCubeLayout DataCubeLayout { get; set; } = new DataCubeLayout();
		public StyleSheet StyleSheet { get; set; } = new StyleSheet();
	}
}

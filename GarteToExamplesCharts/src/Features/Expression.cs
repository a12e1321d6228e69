/*
 * Plots an editable expression over a generated sequence of X values in a chart demo control. On
 * load it registers the "Sequence" data source and binds the expression text as a Value of
 * Series1; the "..." button opens an expression editor and, on OK, rebinds and reloads. The field
 * seriesBinding remembers the binding this control added, so each update replaces it instead of
 * piling up bindings.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Expressions.Design;

namespace GarteTo.Examples.Charts.Features {
	public partial class Expression : BaseUserControl {

		public Expression() { InitializeComponent(); }

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		public override void RunDesigner() { chartViewer1.RunDesigner(); }

		#region private class SequenceValue

		private class SequenceValue {
			private double x;

			public SequenceValue( double x ) { this.x = x; }

			public double X { get { return x; } }
		}

		#endregion

		private IEnumerable GetSequence() {
			var result = new ArrayList();
			// Steps j from -180 to 170 by 10, giving 36 points, each converted from degrees to
			// radians: -180 gives -π, 90 gives π/2.
			for( int j = -180; j < 180; j += 10 ) {
				result.Add( new SequenceValue( j / 180.0 * Math.PI ) );
			}
			return result;
		}

		protected override void OnLoad( EventArgs e ) {

			expressionTextBox.Text = "sin(X)";

			// The name matches the DataSource "Sequence" that Series1 uses in the stored chart.
			chartViewer1.DataSources.Add( new ChartDataSource( GetSequence(), "Sequence" ) );

			UpdateExpresion();

			base.OnLoad( e );
		}

		private void UpdateExpresion() {
			var series = chartViewer1.Chart.GetByName( "Series1" ) as Series;

			// Only the binding this control added is removed; the stored chart's other bindings
			// stay.
			if( seriesBinding != null ) {
				series.Bindings.Remove( seriesBinding );
				seriesBinding = null;
			}

			var binding = new SeriesBinding( "Value", expressionTextBox.Text );

			try {
				series.Bindings.Add( binding );
				// Tracked before Reload, so the next update removes it also when it failed.
				this.seriesBinding = binding;
				var title = chartViewer1.Chart.GetByName( "Title1" ) as Title;
				title.Text = expressionTextBox.Text;
				chartViewer1.Reload();
			} catch( Exception se ) {
				MessageBox.Show( se.Message, "Expression error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		private void button1_Click( object sender, EventArgs e ) {

			using( var f = new ExpressionEditorForm( null ) ) {

				f.Expression = expressionTextBox.Text;

				if( f.ShowDialog() == DialogResult.OK ) {
					expressionTextBox.Text = f.Expression;
					UpdateExpresion();
				}
			}
		}
	}
}

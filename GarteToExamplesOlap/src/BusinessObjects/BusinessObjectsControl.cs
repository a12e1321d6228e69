/*
 * Shows a pivot grid of randomly generated employee work records. InitializeComponent builds a
 * cube whose stored layout puts the month of Works.Date and Works.Name on the Y axis, Name on the
 * X axis and Works.HourSpent as the fact, and binds the grid to it. OnLoad then fills the cube
 * from CreateWorkerList. The data comes from an unseeded Random, so it differs on each run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Examples.Olap.BusinessObjects
{
	/// <summary>
	/// Summary description for BusinessObjectsControl.
	/// </summary>
	public class BusinessObjectsControl : System.Windows.Forms.UserControl
	{
        private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
        /// <summary>
        /// The grid reads from this cube through its Source property, so the data and joint fields
        /// assigned in OnLoad show up in that grid.
        /// </summary>
        private GarteTo.Olap.DataCube dataCube;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public BusinessObjectsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
        }


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.dataCube = new GarteTo.Olap.DataCube();
            this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
            this.SuspendLayout();
            // 
            // dataCube
            // 
            this.dataCube.Caption = "Works";
            this.dataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
                "umSoft.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"Perpet" +
                "uumSoft.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.Fi" +
                "eldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection" +
                "\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Exp" +
                "ression=\"getMonth(Works.Date)\" Caption=\"Iteration\" /><Item type=\"GarteTo.O" +
                "lap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"Works.Name\" Caption=\"Work\" /" +
                "></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><I" +
                "tem type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"Name" +
                "\" Caption=\"Worker\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollect" +
                "ion\" id=\"9\"><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpression=\"" +
                "\" Expression=\"Works.HourSpent\" Caption=\"Hour spent\" /></Facts></DataCubeLayout>" +
                "<StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"11\" Name=\"Gradient 1\"><Acti" +
                "veCellStyle type=\"GarteTo.Olap.CellStyle\" id=\"12\" BackColor=\"RoyalBlue\" Fon" +
                "t=\"Arial, 8pt\" /><OddRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"13\" /><" +
                "TotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"14\" BackColor=\"LightSteelBlue\"" +
                " Font=\"Arial, 10pt\" /><EvenRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"15" +
                "\" BackColor=\"AliceBlue\" Font=\"Arial, 10pt\" /><FieldCaptionStyle type=\"PerpetuumS" +
                "oft.Olap.CellStyle\" id=\"16\" BackColor=\"LightSlateGray\" Gradient=\"Vertical\" Font=" +
                "\"Arial, 10pt\" GradientBackColor=\"LightSteelBlue\" /><FactBorder type=\"GarteTo" +
                ".Olap.CellBorder\" id=\"17\" HorizontalLineColor=\"Gainsboro\" VerticalLineColor=\"Gain" +
                "sboro\" /><MainTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"18\" BackColor=\"S" +
                "teelBlue\" Font=\"Arial, 9.75pt, style=Bold\" /><TableCaptionStyle type=\"PerpetuumSo" +
                "ft.Olap.CellStyle\" id=\"19\" ForeColor=\"White\" BackColor=\"SteelBlue\" Font=\"Arial, " +
                "9.75pt, style=Bold\" /><XDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"20\" " +
                "BackColor=\"SteelBlue\" Gradient=\"Vertical\" Font=\"Arial, 10pt\" GradientBackColor=\"" +
                "LightSkyBlue\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"21\" BackCo" +
                "lor=\"LightBlue\" Font=\"Arial, 10pt\" /><YDimensionStyle type=\"GarteTo.Olap.Cel" +
                "lStyle\" id=\"22\" BackColor=\"SteelBlue\" Gradient=\"Vertical\" Font=\"Arial, 10pt\" Gr" +
                "adientBackColor=\"LightSkyBlue\" /><DimensionBorder type=\"GarteTo.Olap.CellBord" +
                "er\" id=\"23\" HorizontalLineColor=\"DarkGray\" VerticalLineColor=\"DarkGray\" /></StyleS" +
                "heet></root>";
            this.dataCube.ShowSingleFact = true;
            // 
            // dataCubeGrid1
            // 
            this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataCubeGrid1.Name = "dataCubeGrid1";
            this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
            this.dataCubeGrid1.Size = new System.Drawing.Size(500, 300);
            this.dataCubeGrid1.Source = this.dataCube;
            this.dataCubeGrid1.TabIndex = 0;
            // 
            // BusinessObjectsControl
            // 
            this.Controls.Add(this.dataCubeGrid1);
            this.Name = "BusinessObjectsControl";
            this.Size = new System.Drawing.Size(500, 300);
            this.ResumeLayout(false);

        }
		#endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Data is attached only after base.OnLoad, so the cube has no data source while the
            // designer code runs.
            dataCube.DataSource = CreateWorkerList();
            // "Works" matches the prefix used by the Works.* expressions in the stored layout.
            dataCube.JointFields = new string[] { "Works" };
            // Signals the change once, after both the data source and the joint fields have been
            // set.
            dataCube.RaiseDataCubeChanged();
        }
        
        IList CreateWorkerList()
        {
            ArrayList workers = new ArrayList();
            string[] names = new string[]
            {
                "Brown", "Smith", "Gray", "Larman", "Lee", "Tompson"
            };
            Random rnd = new Random();
            for (int i = 0; i < names.Length; i++)
            {
                // iCount ranges from 1 to 4, so each name yields 1 to 4 Worker objects and the
                // list holds 6 to 24 entries.
                int iCount = rnd.Next(4) + 1;
                for (int j = 0; j < iCount; j++)
                {
                    // Each entry's date is 0 to iCount-1 months from now. For example, iCount = 3
                    // gives offsets of 0, 1 or 2 months, spreading one name over several months.
                    DateTime date = DateTime.Now.AddMonths(rnd.Next(iCount));
                    Worker worker = new Worker(names[i]);
                    // Every Worker gets the same eight Work entries, with "Bug fix" added twice.
                    // Each hour value is rnd.Next(n), which gives 0 to n-1.
                    worker.Works.Add(new Work("Learning", date, rnd.Next(10)));
                    worker.Works.Add(new Work("Programming", date, rnd.Next(100)));
                    worker.Works.Add(new Work("Unit testing", date, rnd.Next(30)));
                    worker.Works.Add(new Work("Bug fix", date, rnd.Next(10)));
                    worker.Works.Add(new Work("Complex testing", date, rnd.Next(20)));
                    worker.Works.Add(new Work("Bug fix", date, rnd.Next(10)));
                    worker.Works.Add(new Work("Documentation", date, rnd.Next(30)));
                    worker.Works.Add(new Work("Technical support", date, rnd.Next(10)));
                    workers.Add(worker);
                }
            }
            return workers;
        }

    }
}

/*
 * Shows a dial widget next to a text panel and a link that opens an instrument designer. The
 * widget's whole instrument, including its expression bindings and named styles, is loaded from
 * the XML string assigned in InitializeComponent. When the control loads, a hand-written summary
 * of those bindings fills the text panel. The link edits a serialized clone of the instrument in a
 * modal designer and swaps it in only on OK.
 */
#region

using System;
using System.Windows.Forms;
using GarteTo.Framework.Design;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

#endregion

namespace SamplesCenter.Functionality
{
    /// <summary>
    /// Shows a dial whose parts follow the slider through expression bindings stored in the
    /// widget's instrument, and lets the user edit the dial in the designer.
    /// </summary>
    public class ExpressionsSampleControl : UserControl
    {
        private LinkLabel linkLabel1;
        private GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private IndicatorWidget widget1;
        private System.ComponentModel.Container components = null;


        public ExpressionsSampleControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Only the components container is disposed here; the child controls are released by the
        /// base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Layout is suspended while the children are added so that docking is computed once, when
        /// ResumeLayout runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.widget1 = new IndicatorWidget();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
			this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.widget1);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 440);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;

            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font=new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(341, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 398);
            this.label1.TabIndex = 20;

            this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget1.Dock = System.Windows.Forms.DockStyle.Left;
            this.widget1.HideFocusRectangle = true;
            this.widget1.Increment = 1;
            this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                                                 "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUn" +
                                                 "it=\"Pixel\" Size=\"1056.25;1243.75\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perp" +
                                                 "etuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Ins" +
                                                 "trumentation.Model.Joint\" id=\"3\" Center=\"528.125;621.875\" Radius=\"528.125\" TotalAngle=\"360" +
                                                 "\" Dock=\"Center\" Name=\"Joint\" StartAngle=\"0\"><Elements type=\"GarteTo.Instrumentat" +
                                                 "ion.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Sca" +
                                                 "le\" id=\"5\" IsClosed=\"ExcludeMaximum\" Maximum=\"360\" Name=\"Scale\"><Elements type=\"Perpetu" +
                                                 "umSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instru" +
                                                 "mentation.Model.Slider\" id=\"7\" Value=\"259.80401175271328\" Name=\"Slider\"><Elements type=\"Per" +
                                                 "petuumSoft.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Inst" +
                                                 "rumentation.Model.Circle\" id=\"9\" Center=\"528.125;621.875\" Radius=\"390.91316928786495\" Na" +
                                                 "me=\"BlueCircle\" Active=\"false\"><Fill type=\"GarteTo.Framework.Drawing.ConicalFill\"" +
                                                 " id=\"10\" Angle=\"0\" StartAngle=\"45\" TotalAngle=\"360\" CenterColor=\"SkyBlue\"><Colors type=" +
                                                 "\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"11\"><Item type=\"Perpetuu" +
                                                 "mSoft.Framework.Drawing.GradientColor\" id=\"12\" Portion=\"0\" Color=\"Navy\" /><Item type=\"Per" +
                                                 "petuumSoft.Framework.Drawing.GradientColor\" id=\"13\" Portion=\"0.2\" Color=\"MediumBlue\" /><It" +
                                                 "em type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"14\" Portion=\"0.4\" Color=\"Blue" +
                                                 "\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"15\" Portion=\"0.6\" Colo" +
                                                 "r=\"DeepSkyBlue\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"16\" Porti" +
                                                 "on=\"0.9\" Color=\"Navy\" /></Colors></Fill><Expressions type=\"GarteTo.Instrumentation" +
                                                 ".Model.ExpressionBindingCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Mode" +
                                                 "l.ExpressionBinding\" id=\"18\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Ite" +
                                                 "m><Item type=\"GarteTo.Instrumentation.Model.Gear\" id=\"19\" Center=\"528.125;621.875\" Co" +
                                                 "unt=\"6\" Radius=\"339.53778723868572\" Style=\"ExGearNormal\" Angle=\"57.3\" Depth=\"37.5\" Name=" +
                                                 "\"Gear\" DimensionsRatio=\"3\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                                                 "onBindingCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                                                 "ng\" id=\"21\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumen" +
                                                 "tation.Model.ExpressionBinding\" id=\"22\" Expression=\"if (hot, &quot;ExGearHot&quot;, &quot;" +
                                                 "ExGearNormal&quot;)\" PropertyName=\"Style\" /><Item type=\"GarteTo.Instrumentation.Model" +
                                                 ".ExpressionBinding\" id=\"23\" Expression=\"a() -22.5\" PropertyName=\"Angle\" /></Expressions></I" +
                                                 "tem><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"24\" Center=\"528.125;621.8" +
                                                 "75\" Radius=\"218.77232028983923\" Name=\"InternalCircle\"><Fill type=\"GarteTo.Framewo" +
                                                 "rk.Drawing.LinearGradientFill\" id=\"25\" EndColor=\"DimGray\" Angle=\"225\" StartColor=\"Gainsbor" +
                                                 "o\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                                                 " id=\"26\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Expre" +
                                                 "ssion=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Inst" +
                                                 "rumentation.Model.Needle\" id=\"28\" StartPoint=\"511.52976610732861;529.60549955674662\" Start" +
                                                 "Width=\"9.375\" EndPoint=\"492.16865989921195;421.95774903961774\" EndWidth=\"0\" Name=\"Poin" +
                                                 "ter\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"29\" Color=\"Black\" /><Expre" +
                                                 "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\"><It" +
                                                 "em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"31\" Expression=\"r(65px" +
                                                 ")\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                                                 "ing\" id=\"32\" Expression=\"r(30px)\" PropertyName=\"StartPoint\" /></Expressions><Needle" +
                                                 "Points type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"33\" /></Item><" +
                                                 "Item type=\"GarteTo.Instrumentation.Model.CircularNotches\" id=\"34\" LightColor=\"Contro" +
                                                 "lLightLight\" Center=\"528.125;621.875\" DarkColor=\"ControlDark\" Count=\"6\" Radius=\"268.7681679" +
                                                 "9055649\" Length=\"30\" Angle=\"109.8\" Name=\"CircularNotches\"><Expressions type=\"Perpetuum" +
                                                 "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\"><Item type=\"GarteTo" +
                                                 ".Instrumentation.Model.ExpressionBinding\" id=\"36\" Expression=\"Center\" PropertyName=\"Cent" +
                                                 "er\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"37\" Expression" +
                                                 "=\"a() + 30\" PropertyName=\"Angle\" /></Expressions></Item><Item type=\"GarteTo.Instrumen" +
                                                 "tation.Model.Label\" id=\"38\" Size=\"165.625;115.625\" Center=\"528.125;621.875\" Text=\"260°\" Nam" +
                                                 "e=\"Label\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39\" FamilyName" +
                                                 "=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"40\" Co" +
                                                 "lor=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                                                 "ion\" id=\"41\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"42\" Ex" +
                                                 "pression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Ex" +
                                                 "pressionBinding\" id=\"43\" Expression=\"format(Value, &quot;0°&quot;)\" PropertyName=\"Te" +
                                                 "xt\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=" +
                                                 "\"44\" Active=\"false\" TextAngle=\"-90\" Divisions=\"12\" Distance=\"427.1603278646437\" Name=\"S" +
                                                 "caleLabels\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" i" +
                                                 "d=\"45\" FormatMask=\"0°\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=" +
                                                 "\"Custom\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" Size=\"8\" Fa" +
                                                 "milyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                                                 "essionBindingCollection\" id=\"47\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                                                 "nding\" id=\"48\" Expression=\"not hot\" PropertyName=\"Visible\" /></Expressions></Item><Item type" +
                                                 "=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"49\" Active=\"false\" TextAngle=\"-90\"" +
                                                 " Divisions=\"12\" Distance=\"436.5353278646437\" MinLimit=\"244.804011752713\" Name=\"ScaleL" +
                                                 "abel\" MaxLimit=\"274.804011752713\" Visible=\"false\" OddLabelsDistance=\"0\"><Format type=\"P" +
                                                 "erpetuumSoft.Framework.Text.TextFormat\" id=\"50\" FormatMask=\"0°\" UseCultureSettings=\"true" +
                                                 "\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /><Font type=\"GarteTo.Framework.Draw" +
                                                 "ing.FontDescriptor\" id=\"51\" Size=\"14\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type" +
                                                 "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"52\"><Item type=\"Perp" +
                                                 "etuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"53\" Expression=\"hot\" PropertyName=\"Vi" +
                                                 "sible\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"54\" Express" +
                                                 "ion=\"if (Slider.Value &gt; 345, 15, Slider.Value + 15)\" PropertyName=\"MaxLimit\" /><Item t" +
                                                 "ype=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"55\" Expression=\"if (Slider." +
                                                 "Value &gt; 345, -15, Slider.Value - 15)\" PropertyName=\"MinLimit\" /></Expressions></Item><" +
                                                 "/Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                                                 "n\" id=\"56\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                                                 "onBindingCollection\" id=\"57\" /></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
                                                 "tation.Model.ExpressionBindingCollection\" id=\"58\" /></Item></Elements><Parameters type=\"Perp" +
                                                 "etuumSoft.Instrumentation.Model.ParameterCollection\" id=\"59\" /><Expressions type=\"Perpetuum" +
                                                 "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\" /><Styles type=\"PerpetuumSof" +
                                                 "t.Instrumentation.Styles.StyleCollection\" id=\"61\"><Item type=\"GarteTo.Instrumentation." +
                                                 "Styles.Style\" id=\"62\" Name=\"ExGearNormal\"><Font type=\"GarteTo.Framework.Drawing.Font" +
                                                 "Descriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewor" +
                                                 "k.Drawing.LinearGradientFill\" id=\"64\" EndColor=\"DimGray\" Angle=\"45\" StartColor=\"Gainsbor" +
                                                 "o\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"65\" Name=\"ExGe" +
                                                 "arHot\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"66\" Width=\"1\" Color" +
                                                 "=\"Cyan\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" FamilyName=" +
                                                 "\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" i" +
                                                 "d=\"68\" EndColor=\"DimGray\" Angle=\"45\" StartColor=\"Gainsboro\" /></Item></Styles></root>";
            this.widget1.Location = new System.Drawing.Point(3, 39);
            this.widget1.Maximum = 0;
            this.widget1.Minimum = 0;
            this.widget1.Name = "widget11";
            this.widget1.Size = new System.Drawing.Size(338, 398);
            this.widget1.TabIndex = 19;

            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabel1.Location = new System.Drawing.Point(3, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(658, 23);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Run instrument designer";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            this.Controls.Add(this.groupBox1);
            this.Name = "ExpressionsSampleControl";
            this.Size = new System.Drawing.Size(664, 440);
            this.Load += new System.EventHandler(this.ExpressionsSampleControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DesignerForm form = Instrument.CreateInstrumentDesignerForm();
            // The using block disposes the designer form after the dialog closes, whatever the
            // result.
            using (form)
            {
                // The designer works on a clone, so cancelling leaves the shown instrument
                // untouched.
                form.Instrument = (Instrument) XSerializationManager.Clone(widget1.Instrument);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result replaces the widget's instrument with the edited copy.
                    widget1.Instrument = form.Instrument;
                }
            }
        }

        private void ExpressionsSampleControl_Load(object sender, EventArgs e)
        {
            // This text is written by hand and is not derived from the bindings in
            // InstrumentationStream, so edit both together.
            label1.Text =
                @"The expressions which are used for this instrument are described below.
  BlueCircle.Center      = Center
  Gear.Angle             = a() - 22.5
  Gear.Center            = Center
  Gear.Style             = if (hot, ""ExGearHot"", ""ExGearNormal"")
  InternalCircle.Center  = Center
  Pointer.StartPoint     = r(65px)
  Pointer.EndPoint       = r(30px)
  CircularNotches.Angle  = a() + 30
  CircularNotches.Center = Center
  Label.Center           = Center
  Label.Text             = format(Value, ""0º"")
  ScaleLabels.Visible    = not hot
  ScaleLabel.MaxLimit    = if (Slider.Value > 345, 15, Slider.Value + 15)
  ScaleLabel.MinLimit    = if (Slider.Value > 345, -15, Slider.Value - 15)
  ScaleLabel.Visible     = hot
";

        }
    }
}

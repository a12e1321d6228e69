/*
 * Shows four instrument widgets, each set from an XML instrument definition string, with a "Run
 * designer" link under each. Init stores each widget in its link's Tag, so one shared click
 * handler can find the widget to edit. That handler opens a designer dialog on a clone of the
 * widget's instrument and assigns the edited instrument back only when the dialog returns OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SamplesCenter.Instruments
{
	public class NumericControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.Widget widget7;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget4;
		private System.Windows.Forms.LinkLabel linkLabel7;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel4;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NumericControl()
		{
			InitializeComponent();
			// Init must run after InitializeComponent, since it reads the links and widgets that
			// method creates; earlier they would still be null.
			Init();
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
			this.widget7 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.widget4 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget7
			// 
			this.widget7.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget7.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""800;237.5"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Specialized.Digits"" id=""3"" Center=""400;115.625"" Size=""800;231.25"" Name=""Digits1"" Text=""357347""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""4"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""5""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""6"" Expression=""Digits1.Size / 2"" PropertyName=""Center"" /></Expressions></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""7"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""9""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""10"" Name=""SliderNormal""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""11"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""12"" EndColor=""LightGray"" Delta=""0.5"" StartColor=""Gray"" Angle=""200"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""13"" Name=""SliderPressed""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""14"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""15"" EndColor=""LightGray"" Delta=""0.5"" StartColor=""Gray"" Angle=""20"" /></Item></Styles></root>";
			this.widget7.Location = new System.Drawing.Point(16, 16);
			this.widget7.Name = "widget7";
			this.widget7.Size = new System.Drawing.Size(256, 76);
			this.widget7.TabIndex = 0;
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""587.5;337.5"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Specialized.Digits"" id=""3"" Center=""290.625;165.625"" ActiveColor=""Yellow"" DigitHeight=""300"" Size=""581.25;331.25"" SegmentSpace=""4"" Name=""Digits1"" InactiveColor=""DarkBlue"" Text=""15:23""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""4"" Color=""DarkSlateBlue"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""5""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""6"" Expression=""Digits1.Size / 2"" PropertyName=""Center"" /></Expressions></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""7"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""9""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""10"" Name=""SliderNormal""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""11"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""12"" EndColor=""LightGray"" Delta=""0.5"" StartColor=""Gray"" Angle=""200"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""13"" Name=""SliderPressed""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""14"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""15"" EndColor=""LightGray"" Delta=""0.5"" StartColor=""Gray"" Angle=""20"" /></Item></Styles></root>";
			this.widget1.Location = new System.Drawing.Point(20, 116);
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(188, 108);
			this.widget1.TabIndex = 2;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""525;187.5"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Specialized.Digits"" id=""3"" Center=""259.375;87.5"" ActiveColor=""Red"" DigitHeight=""150"" Size=""518.75;175"" SegmentSpace=""7"" Name=""Digits1"" InactiveColor=""Maroon"" Text=""7834"" SegmentThickness=""15""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""4"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""5""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""6"" Expression=""Digits1.Size / 2"" PropertyName=""Center"" /></Expressions></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""7"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""9""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""10"" Name=""SliderNormal""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""11"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""12"" EndColor=""LightGray"" Delta=""0.5"" StartColor=""Gray"" Angle=""200"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""13"" Name=""SliderPressed""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""14"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""15"" EndColor=""LightGray"" Delta=""0.5"" StartColor=""Gray"" Angle=""20"" /></Item></Styles></root>";
			this.widget2.Location = new System.Drawing.Point(300, 16);
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(168, 60);
			this.widget2.TabIndex = 4;
			// 
			// widget4
			// 
			this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget4.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""675;187.5"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Specialized.Odometer"" id=""3"" Center=""335.9375;85.9375"" Value=""23199.3"" Size=""671.875;171.875"" Name=""Odometer1""><FirstDigitForeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""4"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""5"" Size=""45"" FamilyName=""Arial"" /><ForeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""6"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""7""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""8"" Expression=""Odometer1.Size / 2"" PropertyName=""Center"" /></Expressions><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" /><FirstDigitBackFill type=""GarteTo.Framework.Drawing.MultiGradientFill"" id=""10"" Angle=""90""><Colors type=""GarteTo.Framework.Drawing.GradientColorCollection"" id=""11""><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""12"" Portion=""0"" Color=""Red"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""13"" Portion=""0.5"" Color=""255, 255, 192"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""14"" Portion=""1"" Color=""Red"" /></Colors></FirstDigitBackFill><BackFill type=""GarteTo.Framework.Drawing.MultiGradientFill"" id=""15"" Angle=""90""><Colors type=""GarteTo.Framework.Drawing.GradientColorCollection"" id=""16""><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""17"" Portion=""0"" Color=""MidnightBlue"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""18"" Portion=""0.5"" Color=""255, 255, 192"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""19"" Portion=""1"" Color=""MidnightBlue"" /></Colors></BackFill></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""20"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""21"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""22""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""23"" Name=""SliderNormal""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""24"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""25"" EndColor=""LightGray"" Delta=""0.5"" StartColor=""Gray"" Angle=""200"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""26"" Name=""SliderPressed""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""27"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""28"" EndColor=""LightGray"" Delta=""0.5"" StartColor=""Gray"" Angle=""20"" /></Item></Styles></root>";
			this.widget4.Location = new System.Drawing.Point(244, 140);
			this.widget4.Name = "widget4";
			this.widget4.Size = new System.Drawing.Size(216, 60);
			this.widget4.TabIndex = 6;
			// 
			// linkLabel7
			// 
			this.linkLabel7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel7.Location = new System.Drawing.Point(16, 92);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(256, 20);
			this.linkLabel7.TabIndex = 1;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "Run designer";
			this.linkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(24, 224);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(184, 20);
			this.linkLabel1.TabIndex = 3;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(304, 92);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(168, 20);
			this.linkLabel2.TabIndex = 5;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel4
			// 
			this.linkLabel4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel4.Location = new System.Drawing.Point(248, 224);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(216, 20);
			this.linkLabel4.TabIndex = 7;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Run designer";
			this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// NumericControl
			// 
			this.Controls.Add(this.linkLabel4);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel7);
			this.Controls.Add(this.widget4);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Controls.Add(this.widget7);
			this.Name = "NumericControl";
			this.Size = new System.Drawing.Size(616, 412);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Pairs each link with the widget placed above it: linkLabel7 with widget7, linkLabel1
		/// with widget1, and so on.
		/// </summary>
		private void Init()
		{
			this.linkLabel1.Tag = this.widget1;
			this.linkLabel2.Tag = this.widget2;
			this.linkLabel4.Tag = this.widget4;
			this.linkLabel7.Tag = this.widget7;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using (GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm instrumentDesignerForm = GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm())
			{
				// The Tag comes from Init; a LinkLabel without one would leave widget null here.
				GarteTo.Instrumentation.Windows.Forms.Widget widget = (GarteTo.Instrumentation.Windows.Forms.Widget)((LinkLabel)sender).Tag;
				// Editing a clone means Cancel leaves the displayed instrument untouched.
				instrumentDesignerForm.Instrument = (GarteTo.Instrumentation.Model.Instrument)(GarteTo.Framework.Serialization.XSerializationManager.Clone(widget.Instrument));
				if (instrumentDesignerForm.ShowDialog() == DialogResult.OK)
				{
					widget.Instrument = instrumentDesignerForm.Instrument;
				}
			}
		}
	}
}

namespace SamplesCenter.Instruments
{
    partial class DialControl
    {
        private void InitializeComponentPart6()
        {
            this.widget15.Location = new System.Drawing.Point(4, 204);
            this.widget15.Maximum = 100;
            this.widget15.Minimum = 0;
            this.widget15.Name = "widget15";
            this.widget15.Size = new System.Drawing.Size(170, 170);
            this.widget15.SliderName = "Slider1";
            this.widget15.TabIndex = 4;
            this.widget15.Value = 0.40613425478212134;
            this.tabControl1.Controls.Add(this.simpleDialsTabPage);
            this.tabControl1.Controls.Add(this.skinDialsTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(664, 464);
            this.tabControl1.TabIndex = 0;
            this.simpleDialsTabPage.Controls.Add(this.linkLabel9);
            this.simpleDialsTabPage.Controls.Add(this.linkLabel8);
            this.simpleDialsTabPage.Controls.Add(this.linkLabel7);
            this.simpleDialsTabPage.Controls.Add(this.linkLabel6);
            this.simpleDialsTabPage.Controls.Add(this.linkLabel4);
            this.simpleDialsTabPage.Controls.Add(this.linkLabel1);
            this.simpleDialsTabPage.Controls.Add(this.widget7);
            this.simpleDialsTabPage.Controls.Add(this.widget9);
            this.simpleDialsTabPage.Controls.Add(this.widget6);
            this.simpleDialsTabPage.Controls.Add(this.widget4);
            this.simpleDialsTabPage.Controls.Add(this.widget8);
            this.simpleDialsTabPage.Controls.Add(this.widget1);
            this.simpleDialsTabPage.Location = new System.Drawing.Point(4, 22);
            this.simpleDialsTabPage.Name = "simpleDialsTabPage";
            this.simpleDialsTabPage.Size = new System.Drawing.Size(656, 438);
            this.simpleDialsTabPage.TabIndex = 0;
            this.simpleDialsTabPage.Text = "Simple dials";
            this.linkLabel9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabel9.Location = new System.Drawing.Point(164, 336);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(152, 20);
            this.linkLabel9.TabIndex = 15;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "Run designer";
            this.linkLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            this.linkLabel8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabel8.Location = new System.Drawing.Point(320, 160);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(152, 20);
            this.linkLabel8.TabIndex = 9;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "Run designer";
            this.linkLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            this.linkLabel7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabel7.Location = new System.Drawing.Point(4, 336);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(156, 20);
            this.linkLabel7.TabIndex = 19;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Run designer";
            this.linkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            this.linkLabel6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabel6.Location = new System.Drawing.Point(320, 336);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(152, 20);
            this.linkLabel6.TabIndex = 11;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Run designer";
            this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            this.linkLabel4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabel4.Location = new System.Drawing.Point(8, 160);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(152, 20);
            this.linkLabel4.TabIndex = 1;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Run designer";
            this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabel1.Location = new System.Drawing.Point(164, 160);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(152, 20);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Run designer";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            this.widget7.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget7.Increment = 1;
            this.widget7.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrument" +
                "ation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" " +
                "Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Element" +
                "s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type" +
                "=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"234.375;234.375\" Radi" +
                "us=\"148.63816932323962\" TotalAngle=\"301.22\" Dock=\"Center\" Name=\"Joint1\"><Element" +
                "s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type" +
                "=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=" +
                "\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Model.Slider\" id=\"7\" Step=\"1\" Value=\"90\" Name=\"Slider1\"" +
                "><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><I" +
                "tem type=\"GarteTo.Instrumentation.Model.Gear\" id=\"9\" Center=\"234.375;234.37" +
                "5\" Count=\"10\" Radius=\"133.01316932323962\" Angle=\"203.1\" Depth=\"15.625\" Name=\"Gea" +
                "r1\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"10\" EndColor=" +
                "\"DarkGray\" Delta=\"0.8\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"11\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Center\" PropertyName=\"Cen" +
                "ter\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"13" +
                "\" Expression=\"a()-8\" PropertyName=\"Angle\" /><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBinding\" id=\"14\" Expression=\"Joint1.Radius - 5px\" Property" +
                "Name=\"Radius\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.Circle\" id=\"15\" Center=\"234.375;234.375\" Radius=\"101.76316932323962\" Name=\"Cir" +
                "cle1\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"16\" Delta=\"0." +
                "6\" StartColor=\"MediumBlue\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBindingCollection\" id=\"17\"><Item type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"Center\" PropertyName=" +
                "\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
                "\"19\" Expression=\"Joint1.Radius - 15px\" PropertyName=\"Radius\" /></Expressions></I" +
                "tem><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"20\" Center=\"283.45" +
                "084062439304;263.97710335870022\" Radius=\"21.987783167268134\" Name=\"Circle2\"><Fill t" +
                "ype=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"21\" Delta=\"0.6\" StartColo" +
                "r=\"Navy\" Angle=\"45\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBindingCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBinding\" id=\"23\" Expression=\"r(18.34px)\" PropertyName=\"Center\" /></Expres" +
                "sions></Item><Item type=\"GarteTo.Instrumentation.Model.Highlight\" id=\"24\" Ce" +
                "nter=\"234.375;234.375\" K=\"0.5\" Radius=\"86.138169323239623\" Angle=\"195.95\" SweepAng" +
                "le=\"80\" Name=\"Highlight1\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFil" +
                "l\" id=\"25\" EndColor=\"0, 0, 0, 0\" StartColor=\"White\" /><Expressions type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\"><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"27\" Expression=\"Center\" Pr" +
                "opertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "nding\" id=\"28\" Expression=\"Joint1.Radius - 20px\" PropertyName=\"Radius\" /></Expres" +
                "sions></Item><Item type=\"GarteTo.Instrumentation.Model.Highlight\" id=\"29\" Ce" +
                "nter=\"234.375;234.375\" K=\"0.5\" Radius=\"86.138169323239623\" Angle=\"18.43\" SweepAngl" +
                "e=\"80\" Name=\"Highlight2\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill" +
                "\" id=\"30\" EndColor=\"0, 0, 0, 0\" StartColor=\"White\" /><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\"><Item type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expression=\"Center\" Pro" +
                "pertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ing\" id=\"33\" Expression=\"Joint1.Radius - 20px\" PropertyName=\"Radius\" /></Expressi" +
                "ons></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
                "ionBindingCollection\" id=\"34\" /></Item><Item type=\"GarteTo.Instrumentation.M" +
                "odel.Ticks\" id=\"35\" Length=\"12.5\" Style=\"Default\" Dock=\"Outside\" Distance=\"148.63" +
                "816932323962\" SubLength=\"6.25\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item><Item type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ScaleLabels\" id=\"37\" Dock=\"Outside\" Distance=\"197.75" +
                "65846616198\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><" +
                "Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"" +
                "true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontD" +
                "escriptor\" id=\"39\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /></Item" +
                "></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"41\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"42\" /></Item></Elements><Parameters type" +
                "=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"43\" /><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><St" +
                "yles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"45\"><Item type" +
                "=\"GarteTo.Instrumentation.Styles.Style\" id=\"46\" Name=\"Default\"><Stroke type=" +
                "\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"47\" Width=\"1\" /><Font type=\"Per" +
                "petuumSoft.Framework.Drawing.FontDescriptor\" id=\"48\" FamilyName=\"Microsoft Sans Ser" +
                "if\" /></Item></Styles></root>";
            this.widget7.Location = new System.Drawing.Point(8, 184);
            this.widget7.Maximum = 100;
            this.widget7.Minimum = 0;
            this.widget7.Name = "widget7";
            this.widget7.SliderName = "Slider1";
            this.widget7.TabIndex = 18;
            this.widget7.Value = 90;
            this.widget9.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget9.HideFocusRectangle = true;
            this.widget9.Increment = 1;
            this.widget9.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrument" +
                "ation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" " +
                "Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.In" +
                "strumentation.Model.Joint\" id=\"3\" Center=\"234.375;234.375\" Radius=\"234.375\" Dock=" +
                "\"Center\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
                "tCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5" +
                "\" Minimum=\"-100\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Mo" +
                "del.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Numer" +
                "icLabels\" id=\"7\" Distance=\"201.52559055118104\" Name=\"NumericLabels1\" TextRotation" +
                "Mode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Tex" +
                "tFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
                "\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" Size=\"8\" FamilyName=\"Micr" +
                "osoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
                "indingCollection\" id=\"10\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
                ".Ticks\" id=\"11\" Distance=\"171.61548970183037\" Name=\"Ticks1\"><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /><Stroke t" +
                "ype=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Item><Ite" +
                "m type=\"GarteTo.Instrumentation.Model.Slider\" id=\"14\" Value=\"-95.42006823610" +
                "3987\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
                "ection\" id=\"15\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"16\" C" +
                "enter=\"234.375;234.375\" Radius=\"164.98523622047242\" Style=\"ExCircle\" Name=\"Circle1" +
                "\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"1" +
                "8\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBinding\" id=\"19\" Expression=\"if(Hot, &quot;ExCircleHot&quot;" +
                ", &quot;ExCircle&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Item type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.Circle\" id=\"20\" Center=\"234.375;234.375\" Radius=" +
                "\"127.6422963320593\" Style=\"InCircle\" Name=\"Circle2\"><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\"><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"Center\" Prope" +
                "rtyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.M" +
                "odel.Needle\" id=\"23\" StartPoint=\"158.175;335.975\" StartWidth=\"25\" Style=\"Needle\" " +
                "EndPoint=\"124.57500000000003;380.77500000000003\" EndWidth=\"0\" Name=\"Needle1\"><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"24\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Ex" +
                "pression=\"r(127)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrument" +
                "ation.Model.ExpressionBinding\" id=\"26\" Expression=\"r(183)\" PropertyName=\"EndPoint" +
                "\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Exp" +
                "ression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"St" +
                "yle\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedleP" +
                "ointCollection\" id=\"28\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ci" +
                "rcularNotches\" id=\"29\" LightColor=\"ControlLightLight\" Center=\"234.375;234.375\" Da" +
                "rkColor=\"ControlDark\" Count=\"15\" Radius=\"160.11039567757706\" Length=\"31.25\" Angle" +
                "=\"306.87\" Name=\"CircularNotches1\"><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"30\"><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBinding\" id=\"31\" Expression=\"Center\" PropertyName=\"Center\" " +
                "/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expres" +
                "sion=\"a()\" PropertyName=\"Angle\" /></Expressions></Item></Elements><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /></Ite" +
                "m><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"34\" Value=\"39.6138487" +
                "5167397\" Name=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
                "Collection\" id=\"35\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"36" +
                "\" Center=\"234.375;234.375\" Radius=\"118.11023622047242\" Style=\"ExCircle\" Name=\"Circ" +
                "le11\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
                "\"38\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"39\" Expression=\"if(Hot, &quot;ExCircleHot&q" +
                "uot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Item type=" +
                "\"GarteTo.Instrumentation.Model.Circle\" id=\"40\" Center=\"234.375;234.375\" Radi" +
                "us=\"80.729036722672845\" Style=\"InCircle\" Name=\"Circle21\"><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\"><Item type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"Center\" " +
                "PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentati" +
                "on.Model.Needle\" id=\"43\" StartPoint=\"247.28889792321473;226.74406031810037\" StartWi" +
                "dth=\"25\" Style=\"Needle\" EndPoint=\"303.24912225714525;193.6766550298687\" EndWidth=\"0" +
                "\" Name=\"Needle11\"><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"44\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
                "Binding\" id=\"45\" Expression=\"r(15)\" PropertyName=\"StartPoint\" /><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"46\" Expression=\"r(80)\" Property" +
                "Name=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "\" id=\"47\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" Pro" +
                "pertyName=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation." +
                "Model.NeedlePointCollection\" id=\"48\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.Circle\" id=\"49\" Center=\"234.375;234.375\" Radius=\"28.302744449729094\" S" +
                "tyle=\"ExCircle\" Name=\"Circle31\"><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"50\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"51\" Expression=\"Center\" PropertyName=\"Center\" /></" +
                "Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.CircularNotches\" " +
                "id=\"52\" LightColor=\"ControlLightLight\" Center=\"234.375;234.375\" DarkColor=\"Contro" +
                "lDark\" Count=\"9\" Radius=\"112.71680498044648\" Length=\"31.25\" Angle=\"149.42\" Name" +
                "=\"CircularNotches11\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"53\"><Item type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBinding\" id=\"54\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"Per" +
                "petuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"55\" Expression=\"a()\" Prope" +
                "rtyName=\"Angle\" /></Expressions></Item></Elements><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"56\" /></Item></Elements><Exp" +
                "ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                "d=\"57\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBindingCollection\" id=\"58\" /></Item></Elements><Parameters type=" +
                "\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"59\" /><Expressions " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\" " +
                "/><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"61\"><It" +
                "em type=\"GarteTo.Instrumentation.Styles.Style\" id=\"62\" Name=\"ExCircle\"><Fon" +
                "t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Micro" +
                "soft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"" +
                "64\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"65\" Name=\"InCircl" +
                "e\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"66\" FamilyName=" +
                "\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" " +
                "id=\"67\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\" /></It" +
                "em><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"68\" Name=\"Needle\"><" +
                "Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"69\" FamilyName=\"Mi" +
                "crosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"70" +
                "\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id" +
                "=\"71\" Name=\"NeedlePressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
                "ptor\" id=\"72\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewo" +
                "rk.Drawing.SolidFill\" id=\"73\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instr" +
                "umentation.Styles.Style\" id=\"74\" Name=\"ExCircleHot\"><Stroke type=\"GarteTo.Fram" +
                "ework.Drawing.SimpleStroke\" id=\"75\" Width=\"4\" Color=\"DodgerBlue\" /><Font type=\"Perp" +
                "etuumSoft.Framework.Drawing.FontDescriptor\" id=\"76\" FamilyName=\"Microsoft Sans Serif" +
                "\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"77\" EndColor=\"Gai" +
                "nsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item></Styles></root>";
            this.widget9.Location = new System.Drawing.Point(164, 184);
            this.widget9.Maximum = 100;
            this.widget9.Minimum = -100;
            this.widget9.Name = "widget9";
            this.widget9.SliderName = "Slider1";
            this.widget9.TabIndex = 14;
            this.widget9.Value = -95.42006823610399;
            this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget6.HideFocusRectangle = true;
            this.widget6.Increment = 1;
        }
    }
}

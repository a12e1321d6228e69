/*
 * Sets widget12's position, size, 0–100 range and slider name, then gives widget13 its dial layout
 * as serialized XML.
 */
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Instruments 
{
	public partial class DialControl : System.Windows.Forms.UserControl
	{



        private void InitializeComponentPart3()
        {
            this.widget12.Location = new System.Drawing.Point(180, 4);
            this.widget12.Maximum = 100;
            this.widget12.Minimum = 0;
            this.widget12.Name = "widget12";
            this.widget12.Size = new System.Drawing.Size(170, 170);
            this.widget12.SliderName = "Slider1";
            this.widget12.TabIndex = 2;
            this.widget13.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget13.Increment = 1D;
            this.widget13.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpet" +
                "uumSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" " +
                "MeasureUnit=\"Pixel\" Size=\"531.25;531.25\" GridStep=\"50\" Name=\"Instrument\" ShowGr" +
                "id=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                "\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"" +
                "265.625;265.625\" Radius=\"265.625\" TotalAngle=\"238.95\" Dock=\"Center\" Name=\"Joint1" +
                "\" StartAngle=\"151.05\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
                "Collection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" N" +
                "ame=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                "\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Name=\"Slide" +
                "r1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><I" +
                "tem type=\"GarteTo.Instrumentation.Model.Picture\" id=\"9\" Size=\"343.75;343.75\" " +
                "Center=\"265.625;265.625\" Name=\"Picture1\" Active=\"false\"><Image type=\"System.Drawin" +
                "g.Bitmap\" id=\"10\">iVBORw0KGgoAAAANSUhEUgAAAMgAAADICAYAAACtWK6eAAAAAXNSR0IArs4c6QAAAARnQU1BAACxj" +
                "wv8YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAl5dJREFUeF7t/" +
                "QYWqw2XLgy/6JVSSk7xLcXvBUYKOOIYT77JdqA4p+DDLQaJCw6pOFJi/zb4fu011wQQALF27drg/Pz" +
                "OlAqiG0a5duwAGG5SR4plnnvGGDm3S1XbSOP23ApTfCkB+jQwe/6GliTNH5Q6beVNPmzJl3NbQrPGu" +
                "xteaWGtsV7728aCeB2i8rkHx0S65Rss06mnUUswjL2VSGnk1uBZI3H1KZk9LnALCAI2OGu0TQPCinpl" +
                "fUfn4Ra/2aApgdD0KkIYaTTQu1rUwL8FJmeyvXQDgAUYERPz588PwfEn8ZipxjT9/b8YADE4wMaAKQk" +
                "o6Q0e2qWBR3JoYqCYCiLlJLZqokgFBTZgJCVGU0Pc4pgYKUVHmqlVClEIcCW0Bzri17bUgBQ9zjbBGvb" +
                "fW27Lf0tNvVr2nfFXor8NtNrpd5bel/oPaD3NYC8hka672BCBzN6mtHVjK5mdDWjqxldzehqRlczupr" +
                "R1YyuZnQ1o6sZXc3oakZXM7qa0dWMrmZ0NaOrGV3N6GpGVzO6mtHVjK5mdDWjqxldzehqRlczuprR1Yy" +
                "uZnQ1o6sZXc3oakZXM7qa0dWMrmZ0NaOrGV3N6GpGVzO6mtHVjK5mdDWjqxldzehqRlczuprR1Yyu5uQ" +
                "BBO5goLzKnEP3FJ9avjZjGYIEEBi7DXCYqCIEiEH4H8gBWcKTtRIBQjAejSeMpJyKafaAgDxj0atAAUD" +
                "ZKRm8jeEkBhBgjsFIHRuBIq00q2bFdyCkNi/zSxGZcCOQJIqkpEAkgXjpHugIKAEkI5jgKQbzuOukwIY1" +
                "SLkOrs5supalzh5psmcrzd6qMjsqy2aXy2xLwGigGG0E+RmJcLmY3R/SSDgrIhFy9X/bt2+fPfbYY7M/" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgr" +
                "AgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSa" +
                "ZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgr" +
                "AgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPS" +
                "aZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQgrAgT0mmaJCCsCBPSaZokIKwIE9JpmiQg" +
                "rAgT0mmaJCCsCBPSaZokIKxjLiB/fi3upZaoGWoNWaIWoXFPoxMzJFSKBSSfmufP" +
                "jOTbBD4OCJxiFDAgb+nvWQgQOgMWEwOEJEADzJseSBU01xPDChAnj19F3PkQnyX+PDwAqUIUXxIZ9YPg" +
                "IgAGeWOu3tfZyPwAeAkcAmMtAOR80eeeIAVM/E3QX2vJOeSR5LHkth1rcd61zPSx1Io6Xhj+LRBP2MR1" +
                "jNePlkZKF8H/IMyT5as5URDfcAAAAASUVORK5CYII=</Image><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"11\"><Item type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Center\" PropertyN" +
                "ame=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model" +
                ".Circle\" id=\"13\" Center=\"265.625;265.625\" Radius=\"124.40844204865971\" Name=\"Circle2" +
                "\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                "n\" id=\"14\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"15" +
                "\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"Per" +
                "petuumSoft.Instrumentation.Model.Circle\" id=\"16\" Center=\"220.50562365840932;290.583" +
                "63146881072\" Radius=\"9.2344192031593924\" Style=\"NNormal\" Name=\"Circle1\"><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\"><" +
                "Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=" +
                "\"r(16.5px)\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBinding\" id=\"19\" Expression=\"if(Pressed, &quot;NPressed&quot;, &quot;NNo" +
                "rmal&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.CircularNotches\" id=\"20\" LightColor=\"ControlLightLight\" Center" +
                "=\"265.625;265.625\" DarkColor=\"ControlDark\" Count=\"10\" Radius=\"100.26458544222294" +
                "\" Length=\"15.625\" Angle=\"331.05\" Name=\"CircularNotches1\" Style=\"Default\" NotchesS" +
                "tyle=\"Flat\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"21\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ing\" id=\"22\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"a()\" PropertyName=\"Ang" +
                "le\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"24\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.NumericLabels\" id=\"25\" Smooth=\"false\" Distance=\"213.288285767333" +
                "\" Name=\"NumericLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format t" +
                "ype=\"GarteTo.Framework.Text.TextFormat\" id=\"26\" UseCultureSettings=\"true\" UseG" +
                "roupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
                "d=\"27\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /></Item><Item type=\"Per" +
                "petuumSoft.Instrumentation.Model.Ticks\" id=\"29\" Style=\"Default\" Distance=\"181.55773" +
                "588668023\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBindingCollection\" id=\"30\" /></Item></Elements><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item></Elements><Exp" +
                "ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32" +
                "\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Parameter" +
                "Collection\" id=\"33\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"34\" /><Styles type=\"GarteTo.Instrumentation.Styles.St" +
                "yleCollection\" id=\"35\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"3" +
                "6\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"3" +
                "7\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" F" +
                "amilyName=\"Microsoft Sans Serif\" /></Item><Item type=\"GarteTo.Instrumentation.S" +
                "tyles.Style\" id=\"39\" Name=\"NNormal\"><Font type=\"GarteTo.Framework.Drawing.FontD" +
                "escriptor\" id=\"40\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Fra" +
                "mework.Drawing.SolidFill\" id=\"41\" Color=\"DimGray\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Styles.Style\" id=\"42\" Name=\"NPressed\"><Font type=\"GarteTo.Fra" +
                "mework.Drawing.FontDescriptor\" id=\"43\" FamilyName=\"Microsoft Sans Serif\" /><Fill type" +
                "=\"GarteTo.Framework.Drawing.SolidFill\" id=\"44\" Color=\"Red\" /></Item></Styles><" +
                "/root>";
        }
	}
}

/*
 * Drives the samples browser and its sample pages in-process through Windows Forms, mostly by
 * reflection. Get reads designer-generated private fields, and Call invokes protected handlers
 * such as OnMouseDown, OnKeyDown, timer ticks and link clicks in place of real input. Open builds
 * a page the way the browser does and shows it in a form so its Load code runs. Pixel converts
 * model coordinates to pixels, and Drag, Runs, TickRadii and ShotOf turn rendered widgets into
 * checks: hit-testing along a slider, counting coloured column runs, measuring tick radii and
 * comparing PNG snapshots. RunDesigner and one test use a WinForms timer to answer a modal
 * designer dialog from inside its message loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;
using SamplesCenter;
using Xunit;
using Label = System.Windows.Forms.Label;
using Rectangle = System.Drawing.Rectangle;

namespace Tests
{
	/// <summary>The Instrumentation samples (SamplesCenter) as the browser creates them.</summary>
	public class InstrumentsTests
	{
		/// <summary>
		/// Instance members of any visibility, enough to reach the samples' private fields and
		/// protected handler methods.
		/// </summary>
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Throws NullReferenceException when the runtime type has no such field, and
		/// InvalidCastException when T does not match its value.
		/// </summary>
		static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, Any).GetValue(o); }

		static void Call(object o, string method, params object[] args)
		{
			// Takes the first method with that name and parameter count; argument types are not
			// compared, so overloads of the same arity cannot be told apart.
			o.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
		}

		/// <summary>Creates the sample through its tree node's tag, as MainForm does, and shows it (its Load runs).</summary>
		static UserControl Open(Type type)
		{
			// The empty string is passed as the node's description.
			UserControl control = new NodeTag(type, "").GetControl();
			Form form = new Form { Width = 900, Height = 700 };
			form.Controls.Add(control);
			// Showing creates the handle and raises Load.
			form.Show();
			// DoEvents lets queued messages such as the first layout and paint run before the test
			// reads the control.
			Application.DoEvents();
			return control;
		}

		static void Mouse(Control c, string what, Point p)
		{
			// Left button, one click, no wheel delta, sent straight to the named protected
			// handler.
			Call(c, what, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
		}

		/// <summary>
		/// Divides model units by 3.125 and rounds, e.g. vector (312.5, 625) gives pixel (100,
		/// 200); every conversion of element positions in these tests uses this factor.
		/// </summary>
		static Point Pixel(Vector v) { return new Point((int)Math.Round(v.X / 3.125), (int)Math.Round(v.Y / 3.125)); }

		/// <summary>The values of every bound property in the instrument.</summary>
		static List<string> Bound(Element e)
		{
			// Each expression binding yields "Name.Property=value", read by reflection from the
			// bound property's current value, so a change to any bound value changes the list.
			var list = e.Expressions.Cast<ExpressionBinding>().Select(b => e.Name + "." + b.PropertyName + "=" + e.GetType().GetProperty(b.PropertyName).GetValue(e, null)).ToList();
			Composite c = e as Composite;
			if (c != null)
				foreach (Element child in c.Elements)
					list.AddRange(Bound(child));
			return list;
		}

		/// <summary>Drags the slider's knob to the point of another value, as a user does with the mouse.</summary>
		static void Drag(Widget w, Slider slider, double to)
		{
			// Tries offsets 5 to 704 first and then -60 to -1, each times 3.125, as positions
			// across the slider, and keeps the first one where the widget's hit test lands inside
			// this slider, i.e. on its knob. First throws if none hits.
			int d = Enumerable.Range(5, 700).Concat(Enumerable.Range(-60, 60)).First(x => w.GetElementAt(Pixel(slider.GetPosition(x * 3.125)).X, Pixel(slider.GetPosition(x * 3.125)).Y).Find<Slider>() == slider);
			Mouse(w, "OnMouseDown", Pixel(slider.GetPosition(d * 3.125)));
			// The press must land on the knob before any move counts as a drag.
			Assert.True(slider.Pressed);
			// GetPosition(to, offset) gives the point at the target value with the same offset, so
			// the pointer keeps its grip on the knob while the value changes.
			Mouse(w, "OnMouseMove", Pixel(slider.GetPosition(to, d * 3.125)));
			Mouse(w, "OnMouseUp", Pixel(slider.GetPosition(to, d * 3.125)));
		}

		[Fact]
		public void BrowserShowsTheSelectedSampleWithItsDescription()
		{
			MainForm main = new MainForm();
			main.Show();
			Application.DoEvents();
			TreeView tree = Get<TreeView>(main, "elementsTreeView");
			Panel host = Get<Panel>(main, "hostPanel");
			Label description = Get<Label>(main, "descriptionLabel");
			// Right after showing, the browser already hosts the slider sample.
			Assert.IsType<SamplesCenter.Instruments.SliderControl>(host.Controls[0]);
			TreeNode clock = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Clock");
			tree.SelectedNode = clock;
			// Selecting Clock replaces the hosted control, leaving exactly one.
			Assert.IsType<SamplesCenter.Instruments.ClockControl>(host.Controls.Cast<Control>().Single());
			Assert.Equal(((NodeTag)clock.Tag).Description, description.Text);
			// Selecting a top-level node keeps the previous sample in place.
			tree.SelectedNode = tree.Nodes[1];
			Assert.IsType<SamplesCenter.Instruments.ClockControl>(host.Controls.Cast<Control>().Single());
			tree.SelectedNode = tree.Nodes[0].Nodes[0];
			tree.SelectedNode = clock;
			// Going away and back shows the same instance that the node's tag returns, so a page
			// is built once and reused.
			Assert.Same(((NodeTag)clock.Tag).GetControl(), host.Controls[0]);
			main.Close();
		}

		[Theory]
		[InlineData(typeof(SamplesCenter.Instruments.SliderControl), "widget1")]
		[InlineData(typeof(SamplesCenter.Instruments.DialControl), "widget9")]
		[InlineData(typeof(SamplesCenter.Instruments.MeterControl), "widget5")]
		[InlineData(typeof(SamplesCenter.Functionality.ExpressionsSampleControl), "widget1")]
		[InlineData(typeof(SamplesCenter.Functionality.GetHitTestControl), "widget11")]
		[InlineData(typeof(SamplesCenter.Instruments.LevelControl), "widget1")]
		[InlineData(typeof(SamplesCenter.Instruments.GaugeControl), "widget2")]
		[InlineData(typeof(SamplesCenter.Instruments.TankControl), "widget1")]
		[InlineData(typeof(SamplesCenter.Instruments.ThermometerControl), "widget1")]
		[InlineData(typeof(SamplesCenter.Instruments.CompassControl), "widget2")]
		public void DraggingASliderMovesItsValueAndTheBoundElements(Type sample, string widget)
		{
			Widget w = Get<Widget>(Open(sample), widget);
			// Uses the slider an IndicatorWidget names in SliderName, else an element called
			// Slider1, else one called Slider.
			Slider slider = w is IndicatorWidget && ((IndicatorWidget)w).SliderName != null
				? (Slider)w.Instrument.GetByName(((IndicatorWidget)w).SliderName) : w.Instrument.GetByName("Slider1") as Slider ?? (Slider)w.Instrument.GetByName("Slider");
			Scale scale = slider.GetScale();
			// Targets 20% of the range when the value is past the middle, else 80%, so the drag
			// always moves a long way; e.g. on a 0..100 scale at 70 the target is 0 + 100 * 0.2 =
			// 20.
			double to = scale.Minimum + (scale.Maximum - scale.Minimum) * (scale.ValueToPercent(slider.Value) > 0.5 ? 0.2 : 0.8);
			List<string> before = Bound(w.Instrument);
			Drag(w, slider, to);
			// The allowed error is a fortieth of the range, 2.5 on a 0..100 scale, which absorbs
			// pixel rounding of the pointer.
			Assert.InRange(slider.Value, to - (scale.Maximum - scale.Minimum) / 40, to + (scale.Maximum - scale.Minimum) / 40);
			Assert.False(slider.Pressed);
			// At least one bound property value must differ after the drag.
			Assert.NotEqual(before, Bound(w.Instrument));
			if (w is IndicatorWidget && ((IndicatorWidget)w).SliderName != null)
				Assert.Equal(slider.Value, ((IndicatorWidget)w).Value);
		}

		[Fact]
		public void ArrowKeysStepTheValueByIncrementWithinTheScale()
		{
			IndicatorWidget w = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Instruments.SliderControl)), "widget3");
			double start = w.Value;
			// Steps up when one increment still fits under Maximum, otherwise down, so the first
			// step is never clamped.
			Keys key = start + w.Increment <= w.Maximum ? Keys.Up : Keys.Down;
			Call(w, "OnKeyDown", new KeyEventArgs(key));
			// Compared to 6 decimal places to allow for floating-point rounding of start plus
			// increment.
			Assert.Equal(start + (key == Keys.Up ? w.Increment : -w.Increment), w.Value, 6);
			// Right arrow is pressed until Value reaches Maximum, with at most 1000 presses.
			for (int i = 0; i < 1000 && w.Value < w.Maximum; i++)
				Call(w, "OnKeyDown", new KeyEventArgs(Keys.Right));
			// One more press at the maximum must leave Value clamped there.
			Call(w, "OnKeyDown", new KeyEventArgs(Keys.Right));
			Assert.Equal(w.Maximum, w.Value);
		}

		[Theory]
		[InlineData(typeof(SamplesCenter.Elements.ArcControl))]
		[InlineData(typeof(SamplesCenter.Elements.CircleControl))]
		[InlineData(typeof(SamplesCenter.Elements.EllipseControl))]
		[InlineData(typeof(SamplesCenter.Elements.FrameControl))]
		[InlineData(typeof(SamplesCenter.Elements.HighlightControl))]
		[InlineData(typeof(SamplesCenter.Elements.LabelControl))]
		[InlineData(typeof(SamplesCenter.Elements.LineControl))]
		[InlineData(typeof(SamplesCenter.Elements.NeedleControl))]
		[InlineData(typeof(SamplesCenter.Elements.PictureControl))]
		[InlineData(typeof(SamplesCenter.Elements.PictureSetControl))]
		[InlineData(typeof(SamplesCenter.Elements.PieControl))]
		[InlineData(typeof(SamplesCenter.Elements.RectangleControl))]
		[InlineData(typeof(SamplesCenter.Elements.RingSectorControl))]
		[InlineData(typeof(SamplesCenter.Elements.RoundedRectangleControl))]
		[InlineData(typeof(SamplesCenter.Elements.SpringControl))]
		[InlineData(typeof(SamplesCenter.Elements.LinearNotchesControl))]
		[InlineData(typeof(SamplesCenter.Elements.DigitsControl))]
		[InlineData(typeof(SamplesCenter.Elements.GearControl))]
		[InlineData(typeof(SamplesCenter.Elements.OdometerControl))]
		[InlineData(typeof(SamplesCenter.Elements.LinearLevelControl))]
		[InlineData(typeof(SamplesCenter.Elements.RangedLevelControl))]
		[InlineData(typeof(SamplesCenter.Elements.ScaleLabelsControl))]
		[InlineData(typeof(SamplesCenter.Elements.ScaleMarksControl))]
		[InlineData(typeof(SamplesCenter.Elements.TankControl))]
		[InlineData(typeof(SamplesCenter.Elements.TicksControl))]
		[InlineData(typeof(SamplesCenter.Elements.ScaleTitleControl))]
		[InlineData(typeof(SamplesCenter.Elements.SliderControl))]
		[InlineData(typeof(SamplesCenter.Elements.ScaleControl))]
		[InlineData(typeof(SamplesCenter.Elements.JointControl))]
		[InlineData(typeof(SamplesCenter.Elements.GuideControl))]
		[InlineData(typeof(SamplesCenter.Elements.CustomLabelsControl))]
		[InlineData(typeof(SamplesCenter.Elements.PolygonControl))]
		[InlineData(typeof(SamplesCenter.Elements.StarControl))]
		[InlineData(typeof(SamplesCenter.Elements.CircularNotchesControl))]
		public void ElementPageShowsItsElementAndAGridEditRepaintsIt(Type page)
		{
			UserControl c = Open(page);
			PropertyGrid grid = Get<PropertyGrid>(c, "propertyGrid1");
			IndicatorWidget left = Get<IndicatorWidget>(c, "indicatorWidget1");
			Element element = (Element)grid.SelectedObject;
			// Page names map to element names: ArcControl gives kind Arc, and the element is
			// expected to be called Arc1 and be of type Arc.
			string kind = page.Name.Replace("Control", "");
			Assert.Equal(kind + "1", element.Name);
			Assert.Equal(kind, element.GetType().Name);
			// The grid edits the very element that the left widget draws.
			Assert.Same(element, left.Instrument.GetByName(element.Name));
			// Every Image-typed property must already hold a picture.
			Assert.All(TypeDescriptor.GetProperties(element).Cast<PropertyDescriptor>().Where(p => p.PropertyType == typeof(System.Drawing.Image)), p => Assert.NotNull(p.GetValue(element)));
			// Takes the first writable double or Vector property in TypeDescriptor's order; First
			// throws if the element has none.
			PropertyDescriptor property = TypeDescriptor.GetProperties(element).Cast<PropertyDescriptor>()
				.First(p => !p.IsReadOnly && (p.PropertyType == typeof(double) || p.PropertyType == typeof(Vector)));
			bool repainted = false;
			left.Invalidated += delegate { repainted = true; };
			// Adds 10 to a double, or (10, 10) to a Vector.
			object changed = property.PropertyType == typeof(double) ? (object)((double)property.GetValue(element) + 10)
				: (Vector)property.GetValue(element) + new Vector(10, 10);
			// Setting through the descriptor, as the grid does, must invalidate the widget before
			// this call returns.
			property.SetValue(element, changed);
			Assert.True(repainted);
			// Equal compares the boxed values, so a property that rounds or clamps the new value
			// would fail here.
			Assert.Equal(changed, property.GetValue(element));
			// The page says a scale title has the Dock property: it moves the text.
			if (element is ScaleTitle)
			{
				// ShotOf hides every other leaf and does not restore them, so both shots show only
				// the title.
				string outside = ShotOf(left, element);
				((ScaleTitle)element).Dock = ScaleDocking.Inside;
				Assert.NotEqual(outside, ShotOf(left, element));
			}
		}

		/// <summary>Waits out the last two seconds of a minute, so that the time a sample reads next and
		/// the time the test reads after it fall within one minute.</summary>
		static DateTime WithinAMinute()
		{
			// Sleeps in 100 ms steps while the clock reads second 58 or 59; e.g. called at second
			// 58.3 it returns just after the next minute starts.
			while (DateTime.Now.Second >= 58)
				System.Threading.Thread.Sleep(100);
			return DateTime.Now;
		}

		[Fact]
		public void ClocksShowTheTimeAndFollowTheTimer()
		{
			UserControl c = Open(typeof(SamplesCenter.Instruments.ClockControl));
			Widget w1 = Get<Widget>(c, "widget1"), w2 = Get<Widget>(c, "widget2");
			Slider second = (Slider)w2.Instrument.GetByName("Slider3");
			// 59.5 is a value the tick cannot write, because the reads below fall at second 57 or
			// earlier.
			second.Value = 59.5;
			DateTime before = WithinAMinute();
			// The tick handler is invoked directly with the control as sender.
			Call(c, "timer1_Tick", c, EventArgs.Empty);
			DateTime now = DateTime.Now;
			// The hour hand counts hours on a 12-hour face plus the minute fraction, e.g. 14:30
			// gives 2 + 0.5 = 2.5, compared to one decimal.
			Assert.Equal(now.Hour % 12 + now.Minute / 60.0, ((Slider)w1.Instrument.GetByName("Hour-hand")).Value, 1);
			Assert.Equal(now.Minute, ((Slider)w1.Instrument.GetByName("Minute-hand")).Value, 0);
			Assert.Equal(now.Minute, ((Slider)w2.Instrument.GetByName("Slider2")).Value, 0);
			// The second hand must lie between the seconds read before and after the tick, which
			// WithinAMinute keeps inside one minute.
			Assert.InRange(second.Value, before.Second, now.Second);
			// The page's timer is still running after Load.
			Assert.True(Get<Timer>(c, "timer1").Enabled);
		}

		[Fact]
		public void ClockFaceShowsTheHoursOneToTwelve()
		{
			Widget w = Get<Widget>(Open(typeof(SamplesCenter.Instruments.ClockControl)), "widget1");
			ScaleLabels labels = (ScaleLabels)w.Instrument.GetByName("ScaleLabels1");
			// As after a designer edit: the hours stand closer than this text is high.
			labels.Font.Size = 24;
			// Snapshot with only the labels visible, at the larger font.
			string shown = ShotOf(w, labels);
			// "#" writes a whole number from 1 up as the labels' own "0.##" does, and any other value otherwise.
			labels.Format = new GarteTo.Framework.Text.TextFormat { FormatStyle = GarteTo.Framework.Text.FormatStyle.Custom, FormatMask = "#" };
			// The same picture under the explicit format shows that the default format draws every
			// hour at this size.
			Assert.Equal(shown, ShotOf(w, labels));
		}

		[Fact]
		public void DigitsClockAndNumericDisplaysShowTheirText()
		{
			UserControl digits = Open(typeof(SamplesCenter.Elements.DigitsControl));
			// Waiting first makes the minute read below the same one the tick used.
			WithinAMinute();
			Call(digits, "timer1_Tick", digits, EventArgs.Empty);
			Digits d = (Digits)Get<IndicatorWidget>(digits, "indicatorWidget2").Instrument.GetByName("Digits1");
			// Hours unpadded and minutes two digits, e.g. 9:05.
			Assert.Equal(DateTime.Now.Hour + ":" + DateTime.Now.Minute.ToString("00"), d.Text);
			UserControl numeric = Open(typeof(SamplesCenter.Instruments.NumericControl));
			// Reads Text from the Digits elements directly inside three widgets' instruments;
			// composites nested deeper are not searched.
			string[] texts = new[] { "widget1", "widget2", "widget7" }.SelectMany(f => Get<Widget>(numeric, f).Instrument.Elements.Cast<Element>())
				.OfType<Digits>().Select(x => x.Text).ToArray();
			Assert.Contains("357347", texts);
			Assert.Contains("7834", texts);
		}

		/// <summary>How many separate runs of columns within the area of the widget's picture hold a pixel of the colour.</summary>
		static int Runs(Control w, Color color, Rectangle area)
		{
			using (Bitmap b = new Bitmap(w.Width, w.Height))
			{
				w.DrawToBitmap(b, new Rectangle(Point.Empty, w.Size));
				int runs = 0;
				bool before = false;
				for (int x = area.Left; x < area.Right; x++)
				{
					bool hit = Enumerable.Range(area.Top, area.Height).Any(y => b.GetPixel(x, y).ToArgb() == color.ToArgb());
					runs += hit && !before ? 1 : 0;
					before = hit;
				}
				return runs;
			}
		}

		static Rectangle Pixels(Vector center, Vector size)
		{
			// A box centred on center with the given size, in pixels; e.g. center (312.5, 312.5)
			// and size (625, 312.5) give left 0, top 50, right 200, bottom 150.
			return Rectangle.FromLTRB(Pixel(center - size / 2).X, Pixel(center - size / 2).Y, Pixel(center + size / 2).X, Pixel(center + size / 2).Y);
		}

		[Fact]
		public void DigitsAndOdometerShowEveryCharacterInsideTheirElement()
		{
			UserControl numeric = Open(typeof(SamplesCenter.Instruments.NumericControl));
			Widget time = Get<Widget>(numeric, "widget1"), odometer = Get<Widget>(numeric, "widget4");
			Odometer o = (Odometer)odometer.Instrument.GetByName("Odometer1");
			// One yellow run per character of a five-character time such as 15:23, colon included.
			Assert.Equal("15:23".Length, Runs(time, Color.Yellow, new Rectangle(Point.Empty, time.Size)));
			// The area is inset by 2 pixels so the odometer's border is left out; one black run is
			// expected per character of a nine-character reading.
			Assert.Equal("0023199.3".Length, Runs(odometer, Color.Black, Rectangle.Inflate(Pixels(o.Center, o.Size), -2, -2)));

			UserControl page = Open(typeof(SamplesCenter.Elements.DigitsControl));
			// Stopping the timer keeps the ticks from overwriting the texts set below.
			Get<Timer>(page, "timer1").Stop();
			IndicatorWidget clock = Get<IndicatorWidget>(page, "indicatorWidget2");
			Digits hours = (Digits)clock.Instrument.GetByName("Digits1"), seconds = (Digits)clock.Instrument.GetByName("Digits2");
			hours.Text = "21:34";
			seconds.Text = "56";
			// A zero-width box one digit high around the seconds' centre supplies the digit rows;
			// the seconds' own box marks where the seconds start.
			Rectangle digits = Pixels(seconds.Center, new Vector(0, seconds.DigitHeight)), secondsBox = Pixels(seconds.Center, seconds.Size);
			// Left of the seconds only the hours show: "21:34" has 5 characters, so 5 runs.
			Assert.Equal(5, Runs(clock, Color.Lime, Rectangle.FromLTRB(0, digits.Top, secondsBox.Left, digits.Bottom)));
			// Across the full width, the two second digits add two more runs.
			Assert.Equal(7, Runs(clock, Color.Lime, Rectangle.FromLTRB(0, digits.Top, clock.Width, digits.Bottom)));
		}

		[Fact]
		public void BrowserShowsTheWholeTextOfEachLink()
		{
			MainForm main = new MainForm();
			main.Show();
			TreeView tree = Get<TreeView>(main, "elementsTreeView");
			Panel host = Get<Panel>(main, "hostPanel");
			// Visits every child of the first and third top-level nodes.
			foreach (TreeNode node in tree.Nodes[0].Nodes.Cast<TreeNode>().Concat(tree.Nodes[2].Nodes.Cast<TreeNode>()))
			{
				tree.SelectedNode = node;
				Application.DoEvents();
				foreach (LinkLabel link in Controls(host).OfType<LinkLabel>().Where(l => l.Visible))
					using (Bitmap b = new Bitmap(link.Width, link.Height))
					{
						link.DrawToBitmap(b, new Rectangle(Point.Empty, link.Size));
						// Columns holding a bluish pixel, with blue over 150 and red and green
						// under 120.
						int[] shown = Enumerable.Range(0, b.Width).Where(x => Enumerable.Range(0, b.Height).Select(y => b.GetPixel(x, y)).Any(p => p.B > 150 && p.R < 120 && p.G < 120)).ToArray();
						// The drawn pixels must span at least three quarters of the width
						// TextRenderer measures for the full text, so text that is cut off fails;
						// the message names the node and the link.
						Assert.True(shown.Length > 0 && shown.Last() - shown.First() >= TextRenderer.MeasureText(link.Text, link.Font).Width * 3 / 4, node.Text + " " + link.Name);
					}
			}
			main.Close();
		}

		/// <summary>The distances (pixels) from the joint's centre of the pixels that its ticks change in the widget's picture.</summary>
		static List<double> TickRadii(Widget w)
		{
			Joint joint = (Joint)w.Instrument.GetByName("Joint1");
			Element ticks = w.Instrument.GetByName("Ticks1");
			// Renders the widget twice, with and without Ticks1, and restores its visibility
			// afterwards; every pixel that differs belongs to the ticks and is measured in pixels
			// from the joint's centre.
			using (Bitmap with = new Bitmap(w.Width, w.Height), without = new Bitmap(w.Width, w.Height))
			{
				w.DrawToBitmap(with, new Rectangle(Point.Empty, w.Size));
				ticks.Visible = false;
				w.DrawToBitmap(without, new Rectangle(Point.Empty, w.Size));
				ticks.Visible = true;
				Point c = Pixel(joint.Center);
				return (from x in Enumerable.Range(0, w.Width) from y in Enumerable.Range(0, w.Height)
						where with.GetPixel(x, y) != without.GetPixel(x, y) select Math.Sqrt((x - c.X) * (x - c.X) + (y - c.Y) * (y - c.Y))).ToList();
			}
		}

		[Fact]
		public void LevelAndCompassTicksStandOnTheRimAndTheStarInsideItsWidget()
		{
			UserControl level = Open(typeof(SamplesCenter.Instruments.LevelControl)), compass = Open(typeof(SamplesCenter.Instruments.CompassControl));
			foreach (Widget w in new[] { Get<Widget>(level, "widget3"), Get<Widget>(level, "widget4"), Get<Widget>(compass, "widget1"), Get<Widget>(compass, "widget2") })
			{
				// The joint's radius converted with the same 3.125 factor.
				double rim = ((Joint)w.Instrument.GetByName("Joint1")).Radius / 3.125;
				List<double> radii = TickRadii(w);
				Assert.NotEmpty(radii);
				// Both the nearest and the farthest tick pixel must lie between 80% of the rim and
				// 2 pixels beyond it.
				Assert.InRange(radii.Min(), rim * 0.8, rim + 2);
				Assert.InRange(radii.Max(), rim * 0.8, rim + 2);
			}

			MainForm main = new MainForm();
			main.Show();
			TreeView tree = Get<TreeView>(main, "elementsTreeView");
			// The Star page is found among the grandchildren of the second top-level node.
			tree.SelectedNode = tree.Nodes[1].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "Star");
			Application.DoEvents();
			IndicatorWidget sample = Get<IndicatorWidget>(Get<Panel>(main, "hostPanel").Controls[0], "indicatorWidget2");
			Star star = (Star)sample.Instrument.GetByName("Star1");
			Assert.Equal(70, ((Slider)sample.Instrument.GetByName("Slider1")).Value);
			// The star's bounding square, twice its radius on a side and converted to pixels, must
			// fit inside the widget's client area.
			Assert.True(new Rectangle(Point.Empty, sample.ClientSize).Contains(Pixels(star.Center, new Vector(2 * star.Radius, 2 * star.Radius))));
			main.Close();
		}

		[Fact]
		public void ElementPagesShowTheirInstrumentsWholeInTheBrowser()
		{
			MainForm main = new MainForm();
			main.Show();
			TreeView tree = Get<TreeView>(main, "elementsTreeView");
			foreach (string page in new[] { "Polygon", "Star", "CircularNotches", "CustomLabels" })
			{
				tree.SelectedNode = tree.Nodes[1].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == page);
				Application.DoEvents();
				foreach (string widget in new[] { "indicatorWidget1", "indicatorWidget2" })
				{
					IndicatorWidget w = Get<IndicatorWidget>(Get<Panel>(main, "hostPanel").Controls[0], widget);
					Size shown = w.ClientSize;
					// A new bitmap starts fully transparent. It is painted at twice the client
					// size with a clip covering all of it, and any pixel with nonzero alpha
					// outside the top-left client-sized region shows drawing beyond what the
					// browser displays.
					using (Bitmap twice = new Bitmap(2 * shown.Width, 2 * shown.Height))
					{
						using (Graphics g = Graphics.FromImage(twice))
							Call(w, "OnPaint", new PaintEventArgs(g, new Rectangle(Point.Empty, twice.Size)));
						Assert.False((from x in Enumerable.Range(0, twice.Width) from y in Enumerable.Range(0, twice.Height)
									  where (x >= shown.Width || y >= shown.Height) && twice.GetPixel(x, y).A != 0 select x).Any(), page + " " + widget);
					}
				}
			}
			main.Close();
		}

		/// <summary>Clicks a "Run designer" link; the designer, once shown, is edited and closed with OK
		/// (true) or Cancel.</summary>
		static void RunDesigner(UserControl c, LinkLabel label, Func<DesignerForm, bool> edit)
		{
			// The link handler is expected to show the designer modally and return only when it
			// closes. This 50 ms timer ticks inside that dialog's message loop, finds the open
			// DesignerForm, stops itself and sets DialogResult, which closes the dialog.
			Timer close = new Timer { Interval = 50 };
			close.Tick += delegate
			{
				DesignerForm form = Application.OpenForms.OfType<DesignerForm>().FirstOrDefault();
				if (form == null)
					return;
				close.Stop();
				form.DialogResult = edit(form) ? DialogResult.OK : DialogResult.Cancel;
			};
			close.Start();
			Call(c, "runDesignerLinkLabel_LinkClicked", label, null);
			// Disposed after the call returns, once the dialog has been answered.
			close.Dispose();
		}

		[Theory]
		[InlineData(typeof(SamplesCenter.Instruments.SliderControl), "runDesignerLinkLabel2", true)]
		[InlineData(typeof(SamplesCenter.Instruments.DialControl), "linkLabel13", true)]
		[InlineData(typeof(SamplesCenter.Instruments.MeterControl), "linkLabel6", false)]
		[InlineData(typeof(SamplesCenter.Instruments.ClockControl), "linkLabel2", true)]
		[InlineData(typeof(SamplesCenter.Instruments.NumericControl), "linkLabel1", true)]
		[InlineData(typeof(SamplesCenter.Instruments.NonStandartControl), "linkLabel4", true)]
		[InlineData(typeof(SamplesCenter.Functionality.ExpressionsSampleControl), "linkLabel1", true)]
		[InlineData(typeof(SamplesCenter.Instruments.LevelControl), "linkLabel3", true)]
		[InlineData(typeof(SamplesCenter.Instruments.GaugeControl), "linkLabel2", true)]
		[InlineData(typeof(SamplesCenter.Instruments.TankControl), "linkLabel2", true)]
		[InlineData(typeof(SamplesCenter.Instruments.ThermometerControl), "linkLabel1", true)]
		[InlineData(typeof(SamplesCenter.Instruments.SwitchControl), "linkLabel2", false)]
		[InlineData(typeof(SamplesCenter.Instruments.CompassControl), "linkLabel1", true)]
		public void RunDesignerEditsACopyAndOkPutsItBack(Type sample, string link, bool ok)
		{
			UserControl c = Open(sample);
			LinkLabel label = Get<LinkLabel>(c, link);
			// A link's Tag holds the widget it edits; links without one edit widget1.
			Widget w = (Widget)label.Tag ?? Get<Widget>(c, "widget1");
			Instrument before = w.Instrument;
			Instrument edited = null;
			RunDesigner(c, label, form =>
			{
				edited = form.Instrument;
				edited.Name = "Edited";
				return ok;
			});
			Assert.NotNull(edited);
			// The designer works on a copy, never on the instrument the widget shows.
			Assert.NotSame(before, edited);
			// OK puts the copy into the widget; Cancel keeps the original, whose name stays
			// Instrument.
			Assert.Same(ok ? edited : before, w.Instrument);
			Assert.Equal(ok ? "Edited" : "Instrument", w.Instrument.Name);
		}

		[Fact]
		public void ClockKeepsTimeAfterTheDesignerPutsTheEditedClockBack()
		{
			UserControl c = Open(typeof(SamplesCenter.Instruments.ClockControl));
			LinkLabel label = Get<LinkLabel>(c, "linkLabel1");
			RunDesigner(c, label, form =>
			{
				((Slider)form.Instrument.GetByName("Minute-hand")).Value = 0.5;
				return true;
			});
			// After OK the widget holds the edited clock, and the tick must reach that new
			// instrument.
			Call(c, "timer1_Tick", c, EventArgs.Empty);
			double minute = ((Slider)((Widget)label.Tag).Instrument.GetByName("Minute-hand")).Value;
			// A whole number proves the tick overwrote the designer's 0.5.
			Assert.Equal(Math.Floor(minute), minute);
		}

		[Fact]
		public void DataBindingMovesTheGaugeToTheSelectedRow()
		{
			UserControl c = Open(typeof(SamplesCenter.Functionality.DataBindingControl));
			IndicatorWidget w = Get<IndicatorWidget>(c, "indicatorWidget1");
			DataTable table = Get<DataTable>(c, "sampleDataTable");
			// The currency manager for the table in the page's BindingContext; changing its
			// Position selects a row.
			BindingManagerBase manager = c.BindingContext[table];
			Assert.Equal(table.Rows[0]["Points"], w.Value);
			manager.Position = 4;
			// Position 4 must carry 91 to both the widget value and Slider1.
			Assert.Equal(91.0, w.Value);
			Assert.Equal(91.0, ((Slider)w.Instrument.GetByName("Slider1")).Value);
		}

		[Fact]
		public void InteractiveSampleNamesTheElementUnderTheMouseAndEditsIt()
		{
			UserControl c = Open(typeof(SamplesCenter.Functionality.GetHitTestControl));
			IndicatorWidget w = Get<IndicatorWidget>(c, "widget11");
			Label info = Get<Label>(c, "infoLabel");
			Slider slider = (Slider)w.Instrument.GetByName("Slider1");
			// Walks across the slider from offset 0 in steps of 3.125 until the hit test finds
			// something other than the bare instrument.
			Point p = Enumerable.Range(0, 100).Select(d => Pixel(slider.GetPosition(d * 3.125))).First(x => w.GetElementAt(x.X, x.Y) != w.Instrument);
			Element element = w.GetElementAt(p.X, p.Y);
			Mouse(w, "OnMouseMove", p);
			Assert.Contains("Element type = '" + element.GetType().Name + "'", info.Text);
			Assert.Contains("Element name = '" + element.Name + "'", info.Text);
			// Pixel (1, 1) is expected to hit only the instrument itself.
			Mouse(w, "OnMouseMove", new Point(1, 1));
			Assert.Contains("Element type = 'Instrument'", info.Text);
			Mouse(w, "OnMouseDown", p);
			Mouse(w, "OnMouseUp", p);
			// A click selects the hit element in the property grid.
			Assert.Same(element, Get<PropertyGrid>(c, "propertyGrid1").SelectedObject);
			Call(w, "OnMouseLeave", EventArgs.Empty);
			// Leaving the widget clears the info label.
			Assert.Equal("", info.Text);
		}

		[Fact]
		public void ExpressionsCompassReactsToHoverAndRegisteredFunctionsReachTheirBindings()
		{
			IndicatorWidget w = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Functionality.ExpressionsSampleControl)), "widget1");
			Slider slider = (Slider)w.Instrument.GetByName("Slider");
			Element gear = w.Instrument.GetByName("Gear");
			Assert.Equal("ExGearNormal", gear.Style);
			// Tries offsets -40 to 99 for a point on the slider.
			Point p = Enumerable.Range(-40, 140).Select(d => Pixel(slider.GetPosition(d * 3.125))).First(x => w.GetElementAt(x.X, x.Y).Find<Slider>() == slider);
			Mouse(w, "OnMouseMove", p);
			Assert.True(slider.Hot);
			// The gear's style follows the slider's Hot state both ways.
			Assert.Equal("ExGearHot", gear.Style);
			Call(w, "OnMouseLeave", EventArgs.Empty);
			Assert.Equal("ExGearNormal", gear.Style);

			IndicatorWidget needle = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Elements.NeedleControl)), "indicatorWidget2");
			Assert.IsType<MultiGradientFill>(((Needle)needle.Instrument.GetByName("Needle1")).Fill);
			IndicatorWidget rectangle = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Elements.RectangleControl)), "indicatorWidget2");
			// The rectangle's fill must have been set by its binding, not left Red.
			Assert.NotEqual(Color.Red, ((SolidFill)((GarteTo.Instrumentation.Model.Rectangle)rectangle.Instrument.GetByName("Rectangle1")).Fill).Color);
		}

		[Fact]
		public void ChartModelKitSlidersOnTheAxisDragTheBand()
		{
			UserControl c = Open(typeof(SamplesCenter.Integration.ChartModelKitSampleControl));
			GarteTo.Charts.Windows.Forms.ChartViewer viewer = Get<GarteTo.Charts.Windows.Forms.ChartViewer>(c, "chartViewer1");
			// Refresh lays the chart out so element positions are valid before any hit test.
			viewer.Refresh();
			Slider slider = (Slider)viewer.Chart.GetByName("Slider2");
			Element band = viewer.Chart.GetByName("Rectangle1");
			int d = Enumerable.Range(0, 60).First(x => viewer.GetElementAt(Pixel(slider.GetPosition(x * 3.125)).X, Pixel(slider.GetPosition(x * 3.125)).Y).Find<Slider>() == slider);
			Mouse(viewer, "OnMouseDown", Pixel(slider.GetPosition(d * 3.125)));
			// Drags to value 9 while keeping the grip offset.
			Mouse(viewer, "OnMouseMove", Pixel(slider.GetPosition(9, d * 3.125)));
			Mouse(viewer, "OnMouseUp", Pixel(slider.GetPosition(9, d * 3.125)));
			viewer.Refresh();
			Assert.InRange(slider.Value, 8.8, 9.2);
			double top = ((Line)viewer.Chart.GetByName("Line2")).StartPoint.Y, bottom = ((Line)viewer.Chart.GetByName("Line1")).StartPoint.Y;
			// Line2 must start level with the slider at offset 0, and the band's centre halfway
			// between Line2 and Line1, both to 3 decimals.
			Assert.Equal(slider.GetPosition(0).Y, top, 3);
			Assert.Equal((top + bottom) / 2, ((Vector)band.GetType().GetProperty("Center").GetValue(band, null)).Y, 3);
		}

		[Fact]
		public void WindowsFormsControlsAndTheGaugeDriveEachOther()
		{
			UserControl c = Open(typeof(SamplesCenter.Integration.WindowsFormsSampleControl));
			IndicatorWidget w = Get<IndicatorWidget>(c, "indicatorWidget1");
			TrackBar bar = Get<TrackBar>(c, "trackBar1");
			NumericUpDown number = Get<NumericUpDown>(c, "numericUpDown1");
			bar.Value = 70;
			// Setting the track bar pushes 70 to both the widget and the up-down.
			Assert.Equal(70, w.Value);
			Assert.Equal(70m, number.Value);
			number.Value = 12.6m;
			Assert.Equal(12.6, w.Value);
			// The up-down's 12.6 reaches the widget exactly, while the integer bar rounds to 13.
			Assert.Equal(13, bar.Value);
			Drag(w, (Slider)w.Instrument.GetByName("Slider1"), 90);
			// After a drag the bar holds the value rounded to an integer and the up-down holds it
			// rounded to one decimal.
			Assert.Equal((int)Math.Round(w.Value), bar.Value);
			Assert.Equal((decimal)Math.Round(w.Value, 1), number.Value);
			Assert.InRange(bar.Value, 88, 92);
		}

		[Fact]
		public void SwitchesShowOnAndOffAndTwoDimensionalGaugeMovesOnlyTheInnerSlider()
		{
			IndicatorWidget w = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Instruments.SwitchControl)), "widget1");
			Element knob = w.Instrument.GetByName("RoundedRectangle1");
			Assert.Equal("off", knob.Style);
			// The up arrow turns the switch on, changing both the knob's style and the label text.
			Call(w, "OnKeyDown", new KeyEventArgs(Keys.Up));
			Assert.Equal("on", knob.Style);
			Assert.Equal("ON", ((GarteTo.Instrumentation.Model.Label)w.Instrument.GetByName("Label2")).Text);

			IndicatorWidget gauge = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Instruments.GaugeControl)), "widget2");
			Slider x = (Slider)gauge.Instrument.GetByName("Slider1"), y = (Slider)gauge.Instrument.GetByName("Slider2");
			double before = x.Value;
			// Dragging only Slider2 to 20 must leave Slider1 where it was.
			Drag(gauge, y, 20);
			Assert.InRange(y.Value, 17.5, 22.5);
			Assert.Equal(before, x.Value);
			// The label reads "(x; y)" with both values rounded to whole numbers, e.g. "(35; 20)".
			Assert.Equal("(" + before.ToString("0") + "; " + y.Value.ToString("0") + ")", ((GarteTo.Instrumentation.Model.Label)gauge.Instrument.GetByName("Label1")).Text);
		}

		[Fact]
		public void ReportTemplateHoldsTheInstrumentAndTheReportDesignerEditsIt()
		{
			UserControl c = Open(typeof(SamplesCenter.Integration.ReportSharpShooterSampleControl));
			IndicatorWidget w = Get<IndicatorWidget>(c, "indicatorWidget1");
			// The template's single item is the same instrument object the widget shows.
			Assert.Same(w.Instrument, Get<GarteTo.Reporting.DOM.Document>(c, "document").Items.Single());
			Timer close = new Timer { Interval = 50 };
			// Answers the modal report designer: the first item in its tree must be a copy, which
			// gets Slider1 set to 40 before OK is clicked.
			close.Tick += delegate
			{
				Form form = Application.OpenForms.OfType<GarteTo.Reporting.Designer.DesignerForm>().FirstOrDefault();
				if (form == null)
					return;
				close.Stop();
				TreeView tree = Controls(form).OfType<TreeView>().Single();
				Instrument item = (Instrument)tree.Nodes[0].Nodes[0].Tag;
				Assert.NotSame(w.Instrument, item);
				((Slider)item.GetByName("Slider1")).Value = 40;
				Controls(form).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
			};
			close.Start();
			Call(c, "linkLabel1_LinkClicked", null, null);
			close.Dispose();
			// OK copies the edited value back to the widget.
			Assert.Equal(40, w.Value);
			// The sample saves the template to the temp folder; the test checks the saved value
			// and then deletes the file.
			string template = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "InstrumentReport.rst");
			Assert.Contains("Value=\"40\"", System.IO.File.ReadAllText(template));
			System.IO.File.Delete(template);
		}

		static IEnumerable<Control> Controls(Control parent)
		{
			// Lazy depth-first walk, each control listed before its descendants.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
		}

		[Fact]
		public void WebFormsSampleOpensTheDemoAddress()
		{
			UserControl c = Open(typeof(SamplesCenter.Integration.WebFormsSampleControl));
			// The browser control's Text must carry the demo page address.
			Assert.Equal("Address: http://localhost/GarteToIMKWebDemo/MainPage.aspx", Get<AxSHDocVw.AxWebBrowser>(c, "axWebBrowser1").Text);
		}

		/// <summary>The widget as painted, pixel for pixel, with only the given element of the instrument shown.</summary>
		static string ShotOf(Widget w, Element only)
		{
			// Only leaves are toggled, each shown only if it is the given element; nothing is
			// restored, so later shots in the same test start from this state.
			foreach (Element e in Leaves(w.Instrument))
				e.Visible = e == only;
			using (Bitmap b = new Bitmap(w.Width, w.Height))
			{
				w.DrawToBitmap(b, w.ClientRectangle);
				System.IO.MemoryStream png = new System.IO.MemoryStream();
				b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
				// The PNG is returned as base64 so two pictures compare as strings.
				return Convert.ToBase64String(png.ToArray());
			}
		}

		static IEnumerable<Element> Leaves(Element e)
		{
			Composite c = e as Composite;
			// A non-composite is its own single leaf; composites are flattened recursively.
			return c == null ? new[] { e } : c.Elements.Cast<Element>().SelectMany(Leaves);
		}

		[Fact]
		public void OnAStraightTrackCenterIsTheSlidersPoint()
		{
			Widget w = Get<Widget>(Open(typeof(SamplesCenter.Instruments.SliderControl)), "widget8");
			Slider low = (Slider)w.Instrument.GetByName("Slider2"), high = (Slider)w.Instrument.GetByName("Slider1");
			Drag(w, low, 40);
			// After Slider2 is dragged to 40, Needle1 must start at Slider2's point at offset 0
			// and InactiveZone at Slider1's.
			Assert.Equal(low.GetPosition(0), ((Needle)w.Instrument.GetByName("Needle1")).StartPoint);
			Assert.Equal(high.GetPosition(0), ((Needle)w.Instrument.GetByName("InactiveZone")).StartPoint);
		}

		[Fact]
		public void AttitudeDialShowsTheAngleTowardsTheCentreWithinAWholeTurn()
		{
			Widget w = Get<Widget>(Open(typeof(SamplesCenter.Instruments.NonStandartControl)), "widget5");
			var label = (GarteTo.Instrumentation.Model.Label)w.Instrument.GetByName("Label1");
			Slider slider = (Slider)w.Instrument.GetByName("Slider1");
			Assert.Equal("21°", label.Text);
			Drag(w, slider, 300);
			// The pie starts at the value plus 270 degrees, wrapped to below 360; e.g. value 300
			// gives 570 % 360 = 210.
			double a = (slider.Value + 90 + 180) % 360;
			Assert.Equal(a, ((Pie)w.Instrument.GetByName("Pie1")).StartAngle, 6);
			// The label shows that angle negated from a full turn: with a = 210 it reads -150°.
			Assert.Equal("-" + (360 - a).ToString("0") + "°", label.Text);
		}

		[Fact]
		public void RobotArmJointsStayAtTheTipsOfTheArmsAroundThem()
		{
			IndicatorWidget w = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Elements.SliderControl)), "indicatorWidget2");
			Slider shoulder = (Slider)w.Instrument.GetByName("Slider1"), elbow = (Slider)w.Instrument.GetByName("Slider2");
			Drag(w, shoulder, 60);
			// Moves the pointer away from the knob after the drag.
			Mouse(w, "OnMouseMove", new Point(1, 1));
			// Joint2 must sit at the shoulder's offset 300 and Joint3 at the elbow's offset 200.
			Assert.Equal(shoulder.GetPosition(300), ((Joint)w.Instrument.GetByName("Joint2")).Center);
			Assert.Equal(elbow.GetPosition(200), ((Joint)w.Instrument.GetByName("Joint3")).Center);
		}

		[Fact]
		public void DraggingTheSquareMovesBothAxesAndAnAxisPointerOnlyItsOwn()
		{
			IndicatorWidget w = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Elements.RectangleControl)), "indicatorWidget2");
			Slider x = (Slider)w.Instrument.GetByName("Slider1"), y = (Slider)w.Instrument.GetByName("Slider2");
			Point square = Pixel(((GarteTo.Instrumentation.Model.Rectangle)w.Instrument.GetByName("Rectangle1")).Center);
			// The pointer moves onto the square before pressing, as a user's would.
			Mouse(w, "OnMouseMove", square);
			Mouse(w, "OnMouseDown", square);
			// The target pixel takes its x from Slider1's point at 30 and its y from Slider2's
			// point at 60.
			Point to = Pixel(new Vector(x.GetPosition(30, 0).X, y.GetPosition(60, 0).Y));
			Mouse(w, "OnMouseMove", to);
			Mouse(w, "OnMouseUp", to);
			Assert.InRange(x.Value, 29, 31);
			Assert.InRange(y.Value, 59, 61);
			// Dragging Slider2 alone moves only y; x must stay near 30.
			Drag(w, y, 20);
			Assert.InRange(y.Value, 19, 21);
			Assert.InRange(x.Value, 29, 31);
		}

		[Fact]
		public void LevelsWithoutAValueCoverTheirWholeRange()
		{
			UserControl page = Open(typeof(SamplesCenter.Elements.LinearLevelControl));
			IndicatorWidget left = Get<IndicatorWidget>(page, "indicatorWidget1");
			LinearLevel level = (LinearLevel)left.Instrument.GetByName("LinearLevel1");
			// A point at 90% of the scale maximum, at the level's own distance, must hit the level
			// even though it shows no value.
			Point p = Pixel(level.At(level.GetScale().Maximum * 0.9, level.Distance));
			Assert.Same(level, left.GetElementAt(p.X, p.Y));
			IndicatorWidget speedometer = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Elements.RangedLevelControl)), "indicatorWidget2");
			foreach (var zone in new[] { Tuple.Create("RangedLevel1", 180.0), Tuple.Create("RangedLevel2", 60.0) })
			{
				RangedLevel ranged = (RangedLevel)speedometer.Instrument.GetByName(zone.Item1);
				// Each zone is probed at its value, 10 units inside its distance.
				p = Pixel(ranged.At(zone.Item2, ranged.Distance - 10));
				Assert.Same(ranged, speedometer.GetElementAt(p.X, p.Y));
			}
		}

		[Fact]
		public void ScaleLabelsWithLimitsShowTheScaleDivisionsBetweenThem()
		{
			IndicatorWidget w = Get<IndicatorWidget>(Open(typeof(SamplesCenter.Elements.ScaleLabelsControl)), "indicatorWidget2");
			Element labels = w.Instrument.GetByName("ScaleLabels2");
			string at30 = ShotOf(w, labels);
			w.Value = 33;
			// Value 33 gives the same picture as the value the page starts with, while 36 gives a
			// different one.
			Assert.Equal(at30, ShotOf(w, labels));
			w.Value = 36;
			Assert.NotEqual(at30, ShotOf(w, labels));
		}

		[Fact]
		public void CustomLabelsWithoutValuesStandEvenlyFromMinimumToMaximum()
		{
			Widget w = Get<Widget>(Open(typeof(SamplesCenter.Instruments.SliderControl)), "widget3");
			CustomLabels labels = (CustomLabels)w.Instrument.GetByName("CustomLabels1");
			string shown = ShotOf(w, labels);
			for (int i = 0; i < labels.Labels.Count; i++)
				labels.Labels[i].Value = new SmartValue(SmartValueKind.Percent, 100.0 * i / (labels.Labels.Count - 1));
			Assert.Equal(shown, ShotOf(w, labels));
		}

		[Fact]
		public void EditingTheStrokeOfAnElementRepaintsIt()
		{
			UserControl c = Open(typeof(SamplesCenter.Elements.ArcControl));
			IndicatorWidget left = Get<IndicatorWidget>(c, "indicatorWidget1");
			object element = Get<PropertyGrid>(c, "propertyGrid1").SelectedObject;
			object part = element.GetType().GetProperty("Stroke").GetValue(element, null);
			PropertyDescriptor value = TypeDescriptor.GetProperties(part).Cast<PropertyDescriptor>().First(p => p.PropertyType == typeof(double));
			bool repainted = false;
			left.Invalidated += delegate { repainted = true; };
			// The stroke is a nested object whose first double property is edited through its own
			// TypeDescriptor, and the left widget must still repaint.
			value.SetValue(part, (double)value.GetValue(part) + 1);
			Assert.True(repainted);
		}
	}
}

/*
 * Drives the report designer and the import wizard end to end through their private Main methods,
 * which are reached by type name and reflection, and then checks what the programs write to disk
 * or show. Run pumps each program's message loop while a Windows Forms timer hands queued step
 * functions the newest visible form; a step returns true once it has acted, and the queue must be
 * empty when the program returns. Click defers the button press with BeginInvoke so that a modal
 * form it opens can take the following steps. The shared pendingClicks counter holds back steps on
 * non-modal forms until every deferred click has returned. Files go to a temp folder that Dispose
 * removes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.Designer;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Rendering;
using Xunit;

namespace Tests
{
	public class ReportingTests : IDisposable
	{
		/// <summary>
		/// Smallest serialized document the tests write as a template; its Name of New is what
		/// SubReportsResolveByListedName expects back from the resolver.
		/// </summary>
		const string Template = "<root type=\"GarteTo.Reporting.DOM.Document\" id=\"1\" version=\"2\" Name=\"New\" />";
		/// <summary>
		/// Static, so every test in one process run shares this folder; Dispose deletes it after
		/// each test, and File recreates it on demand.
		/// </summary>
		static readonly string dir = Path.Combine(Path.GetTempPath(), "reporting tests " + Guid.NewGuid().ToString("N"));

		/// <summary>Removes the folder the test wrote into.</summary>
		public void Dispose()
		{
			// A test that never called File leaves no folder, hence the check.
			if (Directory.Exists(dir))
				Directory.Delete(dir, true);
		}

		/// <summary>
		/// Number of clicks queued by Click whose PerformClick has not yet returned; being static,
		/// it is shared by every Run.
		/// </summary>
		static int pendingClicks;

		/// <summary>Runs the program; a timer on its thread lets the steps act in turn on the open (modal) forms.</summary>
		static void Run(Action program, params Func<Form, bool>[] steps)
		{
			// Steps are consumed strictly in order; a step that returns false is retried on later
			// ticks with whatever form is then on top.
			Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(steps);
			// After twenty seconds the tick handler starts closing forms so a stuck step cannot
			// hang the test; the steps left over then fail the final assertion.
			DateTime deadline = DateTime.Now.AddSeconds(20);
			// Ticks arrive through the message loop of the thread running program, including the
			// loops of modal dialogs, so steps always run on the forms' own thread.
			using (Timer timer = new Timer { Interval = 50, Enabled = true })
			{
				timer.Tick += delegate
				{
					// Past the deadline, one form a tick, the newest first, so that a modal loop ends before the form below it closes.
					if (DateTime.Now > deadline && Application.OpenForms.Count > 0)
						Application.OpenForms[Application.OpenForms.Count - 1].Close();
					// Only the newest visible form is acted on, and a form that is not modal only once
					// every click has returned: closing the main form while a modal loop is still
					// unwinding ends that loop instead of the program.
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Visible);
					if (queue.Count > 0 && top != null && (top.Modal || pendingClicks == 0) && queue.Peek()(top))
						queue.Dequeue();
				};
				// Blocks until the program's own message loop ends.
				program();
			}
			// A step never satisfied means the expected form did not appear in time or in order.
			Assert.Empty(queue);
		}

		/// <summary>
		/// Reads the message box's text from a private instance field by reflection; this throws if
		/// the form has no field of that name.
		/// </summary>
		static string MessageText(Form messageBox)
		{
			return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
		}

		static T Find<T>(Control control, Func<T, bool> match = null) where T : Control
		{
			foreach (Control child in control.Controls)
			{
				// Depth-first: a child of type T that passes match is returned before its own
				// children are searched, otherwise the search goes into that child, so a Button
				// inside a Panel is found through the call on the Panel.
				T found = child as T != null && (match == null || match((T)child)) ? (T)child : Find(child, match);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>Clicks once the step has returned, so that a modal form it opens runs the next steps.</summary>
		static bool Click(Form form, string button)
		{
			// If no button has this text, found is null and the deferred PerformClick throws on
			// the form's thread, though the finally still decrements pendingClicks.
			Button found = Find<Button>(form, b => b.Text == button);
			pendingClicks++;
			// The click runs after the current tick returns; a click that opens a modal form then
			// runs that form's loop, where later ticks see it as the top form.
			form.BeginInvoke((Action)delegate { try { found.PerformClick(); } finally { pendingClicks--; } });
			// Always true, so chaining this call last with && consumes the step.
			return true;
		}

		/// <summary>
		/// Reads a private instance field by name, which is how the tests reach controls the forms
		/// do not expose.
		/// </summary>
		static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>Runs the wizard's Main: enters the files, ticks the designer box if asked, runs the
		/// import, lets the steps handle what opens, then closes the wizard.</summary>
		static void RunWizard(string source, string result, bool runDesigner, params Func<Form, bool>[] steps)
		{
			// The first step waits for the wizard's main form, fills in its fields and clicks Run
			// import; the caller's steps then handle the forms that the import shows.
			Func<Form, bool> import = f =>
			{
				if (f.GetType().Name != "MainForm")
					return false;
				Field<TextBox>(f, "sourceFileNameTextBox").Text = source;
				Field<TextBox>(f, "resultFileNameTextBox").Text = result;
				Field<CheckBox>(f, "runDesignerCheckBox").Checked = runDesigner;
				return Click(f, "Run import");
			};
			// Main is private, static and takes no arguments; the final step clicks Close on the
			// main form once the caller's steps are done, which ends the wizard's loop.
			Run(() => Type.GetType("CrystalReportsImportWizard.MainForm, CrystalReportsImportWizard").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null),
				new[] { import }.Concat(steps).Concat(new Func<Form, bool>[] { f => f.GetType().Name == "MainForm" && Click(f, "Close") }).ToArray());
		}

		/// <summary>
		/// Writes the text into the test folder, creating the folder first, and returns the full
		/// path.
		/// </summary>
		static string File(string name, string text)
		{
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, name);
			System.IO.File.WriteAllText(path, text);
			return path;
		}

		static void RunDesigner(string path, params Func<Form, bool>[] steps)
		{
			// The path is split on spaces into Main's arguments, so a temp path containing spaces
			// arrives as several strings; the first designer test expects the designer to attach
			// the whole path anyway.
			Run(() => Type.GetType("ReportDesigner.RunDesigner, ReportDesigner").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
				.Invoke(null, new object[] { path.Split(' ') }), steps);
		}

		[Fact]
		public void DesignerOpensTemplateUnderItsPathAndSavesBack()
		{
			string path = File("new one.rst", Template);
			string attached = null;
			// Chained with &&, this records the attached file name, renames the document in the
			// property grid and clicks OK; both assignments yield non-null values, so every part
			// passes.
			RunDesigner(path, f => f is DesignerForm && (attached = ((DesignerForm)f).Designer.FileName) != null
				&& (((Document)Find<PropertyGrid>(f).SelectedObject).Name = "Edited") != null && Click(f, "OK"));
			Assert.Equal(path, attached);
			// Reading the file back shows that OK saved the edited name to the same path.
			Assert.Equal("Edited", ((Document)XSerializationManager.Read(path)).Name);
		}

		[Fact]
		public void DesignerConvertsOldTemplateInMemory()
		{
			string old = "<Document Name=\"Old\"><DataSources><Item Name=\"Orders\" /></DataSources></Document>";
			string path = File("old.rst", old), message = null;
			Document document = null;
			LocalizationFile file = new LocalizationFile();
			// A localization entry supplies the conversion notice, so the message box shows
			// exactly "Converted.".
			file.Read(new MemoryStream(System.Text.Encoding.UTF8.GetBytes("<Localization Description=\"Test\"><Item Section=\"Reporting.Designer.ReportDesigner\" " +
				"Key=\"TemplateHasBeenConverted2.xformat!\" Text=\"Converted.\" /></Localization>")));
			Language language = new Language();
			language.AddLocalizationFile(file);
			// Global state, restored to the default in finally so later tests see the usual texts.
			Language.CurrentLanguage = language;
			try
			{
				// The conversion notice comes first as a modal message box; only after OK does the
				// designer form take the second step.
				RunDesigner(path, f => f.GetType().Name == "MessageBoxForm" && (message = MessageText(f)) != null && Click(f, "OK"),
					f => f is DesignerForm && (document = ((DesignerForm)f).Designer.Document) != null && Click(f, "Cancel"));
			}
			finally { Language.CurrentLanguage = Language.DefaultLanguage; }
			Assert.Equal("Converted.", message);
			Assert.Equal("Orders", document.DataSources.Single().Name);
			// The file on disk is unchanged: the conversion happens only in memory, and Cancel
			// writes nothing.
			Assert.Equal(old, System.IO.File.ReadAllText(path));
		}

		[Fact]
		public void DesignerOpensEmptyWithoutTemplate()
		{
			bool opened = false;
			// opened holds whether no document was loaded; a false value also fails the &&, so the
			// step keeps retrying until the deadline.
			RunDesigner(Path.Combine(dir, "missing.rst"), f => f is DesignerForm && (opened = ((DesignerForm)f).Designer.Document == null) && Click(f, "Cancel"));
			Assert.True(opened);
		}

		[Fact]
		public void SubReportsResolveByListedName()
		{
			// Written next to the running executable under a unique name, where the resolver is
			// expected to list it.
			string beside = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "SubReport" + Guid.NewGuid().ToString("N") + ".rst");
			System.IO.File.WriteAllText(beside, Template);
			try
			{
				// Passing true permits a non-public constructor.
				IResolveSubReport resolver = (IResolveSubReport)Activator.CreateInstance(Type.GetType("ReportDesigner.FilePathResolver, ReportDesigner"), true);
				string name = Path.GetFileNameWithoutExtension(beside);
				Assert.Contains(name, resolver.GetAvailableTemplateNames().Cast<string>());
				Assert.Equal("New", resolver.GetSubReportTemplate(name).Name);
			}
			finally { System.IO.File.Delete(beside); }
		}

		const string Crystal = "<Report><Table Name=\"Customers\" /><Table Name=\"Orders\" />" +
			"<Link SourceTable=\"Customers\" SourceFields=\"CustomerID\" DestinationTable=\"Orders\" DestinationFields=\"CustomerID\" /></Report>";

		[Fact]
		public void WizardEnablesImportForNamesOtherThanSpacesWithItsResources()
		{
			using (Form form = (Form)Activator.CreateInstance(Type.GetType("CrystalReportsImportWizard.MainForm, CrystalReportsImportWizard")))
			{
				Button run = Field<Button>(form, "runImportButton");
				Field<TextBox>(form, "sourceFileNameTextBox").Text = "a.rpt";
				// Whitespace alone must keep Run import disabled, while a name with a leading
				// space enables it.
				Field<TextBox>(form, "resultFileNameTextBox").Text = "  ";
				Assert.False(run.Enabled);
				Field<TextBox>(form, "resultFileNameTextBox").Text = " b";
				Assert.True(run.Enabled);
				Assert.NotNull(Field<PictureBox>(form, "pictureBox1").Image);
				Assert.NotNull(form.Icon);
			}
		}

		[Fact]
		public void WizardImportsTablesAndRelations()
		{
			string source = File("orders.rpt", Crystal), result = Path.Combine(dir, "orders.rst"), text = null;
			// The data-source viewer opens during the import; its text is captured before Close
			// lets the import finish.
			RunWizard(source, result, false, f => f.GetType().Name == "DataSourseViewer" && (text = Field<RichTextBox>(f, "viewTextBox").Text) != null && Click(f, "Close"));
			// Relations are listed child first, so the link from Customers to Orders on CustomerID
			// appears as Orders -> Customers.
			Assert.Equal("Data sources which use in the crystal reports template\nSource file : " + source +
				"\n\nUsing tables :\nCustomers\nOrders\n\nUsing relations (Child -> Parent) :\nOrders -> Customers\n", text);
			Document document = (Document)XSerializationManager.Read(result);
			Assert.Equal(new[] { "Customers", "Orders" }, document.DataSources.Select(d => d.Name));
			Assert.Equal("Orders -> Customers", document.Relations.Single().ToString());
		}

		[Fact]
		public void WizardOpensDesignerOnImportedTemplate()
		{
			string result = Path.Combine(dir, "designed.rst"), attached = null;
			// With the designer box ticked, closing the viewer leads to a designer attached to the
			// result path.
			RunWizard(File("designed.rpt", Crystal), result, true, f => f.GetType().Name == "DataSourseViewer" && Click(f, "Close"),
				f => f is DesignerForm && (attached = ((DesignerForm)f).Designer.FileName) != null && Click(f, "Cancel"));
			Assert.Equal(result, attached);
		}

		[Fact]
		public void WizardStopsOnUnreadableSource()
		{
			// The designer box is ticked: after the Stop box no designer opens.
			string message = null;
			RunWizard(File("bad.rpt", "<Other />"), Path.Combine(dir, "bad.rst"), true,
				f => f.GetType().Name == "MessageBoxForm" && (message = MessageText(f)) != null && Click(f, "OK"));
			// The source's root element is Other, so the message is expected to say it is not
			// <Report>.
			Assert.Contains("not <Report>", message);
		}
	}
}

/*
 * Runs the installer executable under Mono as a separate process against a throwaway directory
 * tree, then checks what it leaves behind: library copies in sample folders, assembly entries in a
 * machine.config, virtual folder records in a text metabase and event-log files. The static
 * initializer compiles the library assemblies once into a shared folder before the first test.
 * Each test instance copies them into its own tree in the constructor and deletes that tree in
 * Dispose. The LibrariesFolder fixture deletes the shared folder after the last test, and one test
 * calls AddAssembly directly through reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Xunit;

namespace Tests
{
  /// <summary>The installer (InstallToVS, with CreateToolBox) run through its own Main on a temporary tree.</summary>
  public class InstallerTests : IDisposable, IClassFixture<InstallerTests.LibrariesFolder>
  {
    /// <summary>
    /// One empty assembly is compiled per name here, each as Name.dll in the shared folder.
    /// </summary>
    static readonly string[] Libraries = {
      "GarteTo.Framework", "GarteTo.Framework.Connectivity", "GarteTo.Framework.Export", "GarteTo.Framework.Model",
      "GarteTo.Reporting", "GarteTo.Reporting.Export.CSV", "GarteTo.Reporting.Export.ExcelXML", "GarteTo.Reporting.Export.HTML",
      "GarteTo.Reporting.Export.RTF", "GarteTo.Reporting.Export.Excel", "GarteTo.Reporting.Export.PDF", "GarteTo.Reporting.Web",
      "GarteTo.Reporting.Web.WebReportViewer", "GarteTo.Writers.Excel", "GarteTo.Writers.Pdf", "GarteTo.Writers.Flash",
      "GarteTo.Writers.Svg", "GarteTo.Instrumentation", "GarteTo.Instrumentation.Web", "GarteTo.Olap", "GarteTo.Charts" };

    /// <summary>
    /// Built once for the class, before the first instance is constructed, and read by every test's
    /// constructor; LibrariesFolder deletes it at the end.
    /// </summary>
    static readonly string BinFolder = MakeLibraries();
    /// <summary>
    /// A fresh GUID per test instance gives each test its own root, so installs in one test never
    /// see another test's files.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "installer-" + Guid.NewGuid().ToString("N"));
    readonly string windows, config;

    public InstallerTests()
    {
      windows = Path.Combine(root, "windows");
      // The installer is given root/suite as its suite folder and takes the libraries from its Bin
      // subfolder.
      Directory.CreateDirectory(Path.Combine(root, "suite", "Bin"));
      foreach (string file in Directory.GetFiles(BinFolder))
        File.Copy(file, Path.Combine(root, "suite", "Bin", Path.GetFileName(file)));
      // The folder name follows the running runtime's version, e.g. Environment.Version 4.0.30319
      // gives v4.0.30319; the checks in Entries rely on the installer finding and editing
      // machine.config at this path under the windows folder.
      string configFolder = Path.Combine(windows, "Microsoft.NET", "Framework", string.Format("v{0}.{1}.{2}", Environment.Version.Major, Environment.Version.Minor, Environment.Version.Build), "CONFIG");
      Directory.CreateDirectory(configFolder);
      config = Path.Combine(configFolder, "machine.config");
      File.WriteAllText(config, "<configuration><system.web><compilation><assemblies><add assembly=\"mscorlib\"/><add assembly=\"GarteTo.Olap, Version=1.0.0.0\"/></assemblies></compilation></system.web></configuration>");
    }

    public void Dispose()
    {
      // Recursive delete removes the whole per-test tree, including the metabase and event-log
      // files the installer wrote there.
      Directory.Delete(root, true);
    }

    /// <summary>
    /// Real assemblies under the library names, version 2.5, made once by the compiler in its own
    /// process, so that none of them stands in this process beside the stand-ins of the same name.
    /// </summary>
    static string MakeLibraries()
    {
      string folder = Path.Combine(Path.GetTempPath(), "installer-libraries-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(folder);
      string source = Path.Combine(folder, "version.cs");
      File.WriteAllText(source, "[assembly: System.Reflection.AssemblyVersion(\"2.5.0.0\")]");
      foreach (string name in Libraries)
        Execute("mcs", string.Format("-target:library -out:\"{0}\" \"{1}\"", Path.Combine(folder, name + ".dll"), source));
      // Safe to delete here because Execute has waited for every compile to finish.
      File.Delete(source);
      return folder;
    }

    /// <summary>Removes the libraries' folder once the last test has run.</summary>
    public class LibrariesFolder : IDisposable
    {
      public void Dispose()
      {
        // Runs after the last test of the class, when no constructor still copies from BinFolder.
        Directory.Delete(BinFolder, true);
      }
    }

    static void Execute(string program, string arguments)
    {
      // UseShellExecute false starts the program directly, and WaitForExit makes each compile
      // finish before the next one starts.
      using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false }))
        process.WaitForExit();
    }

    /// <summary>The installer as a user starts it, with the metabase and event log in the temporary tree.</summary>
    void Run(string mode, string generateApps = "x")
    {
      // Arguments in order: executable path, mode letter (the tests use i to install and r to
      // remove), suite folder with a trailing slash, the generateApps value and the windows
      // folder. The metabase test expects Path lines formed by appending the sample path to
      // root/suite/, trailing slash included.
      ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}/\" \"{3}\" \"{4}\"",
        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallToVS.exe"), mode, Path.Combine(root, "suite"), generateApps, windows)) { UseShellExecute = false };
      // These variables send the metabase and Mono's local event-log store into the temp tree,
      // where the tests read them back.
      start.EnvironmentVariables["IIS_METABASE"] = Path.Combine(root, "metabase.txt");
      start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(root, "eventlog");
      using (Process process = Process.Start(start))
      {
        process.WaitForExit();
        // A nonzero exit code fails the test here, before any file checks run.
        Assert.Equal(0, process.ExitCode);
      }
    }

    string[] Entries()
    {
      XmlDocument document = new XmlDocument();
      document.Load(config);
      // Collects the assembly attribute of every add element under any assemblies element, in
      // document order.
      return document.SelectNodes("//assemblies/add/@assembly").Cast<XmlNode>().Select(a => a.Value).ToArray();
    }

    string[] Copies(string folder)
    {
      // Returns only the file names in one sample folder under root/suite/Samples; subfolders are
      // not listed.
      return Directory.GetFiles(Path.Combine(root, "suite", "Samples", folder)).Select(Path.GetFileName).ToArray();
    }

    [Fact]
    public void InstallCopiesLibrariesAndRegistersThemInTheConfig()
    {
      // A sample's bin folder already holds an older copy of a library.
      string older = Path.Combine(root, "suite", "Samples", "Report Sharp-Shooter", "CSharp", "WebDemo", "Bin", "GarteTo.Charts.dll");
      Directory.CreateDirectory(Path.GetDirectoryName(older));
      // Text content that no compiled assembly can match, so the byte comparison below passes only
      // if install overwrote the file.
      File.WriteAllText(older, "older");
      Run("i");

      // A byte-for-byte match proves the copy came from suite/Bin.
      Assert.Equal(File.ReadAllBytes(Path.Combine(root, "suite", "Bin", "GarteTo.Charts.dll")), File.ReadAllBytes(older));
      // The samples receive different sets of libraries: 16 files for each of the first two and 7
      // for the third.
      Assert.Equal(16, Copies("Report Sharp-Shooter/CSharp/WebDemo/Bin").Length);
      Assert.Equal(16, Copies("Report Sharp-Shooter/VisualBasic/WebPublishVB/bin").Length);
      Assert.Equal(7, Copies("Instrumentation ModelKit/VisualBasic/WebDemo/bin").Length);
      // Install must leave a backup beside machine.config.
      Assert.True(File.Exists(config + ".backup"));
      string[] entries = Entries();
      Assert.Equal(21, entries.Length);
      Assert.Contains("GarteTo.Olap, Version=2.5.0.0, Culture=neutral, PublicKeyToken=null", entries);
      // The Olap entry from the constructor must be gone rather than kept beside the new one.
      Assert.DoesNotContain("GarteTo.Olap, Version=1.0.0.0", entries);
    }

    [Fact]
    public void UninstallDeletesCopiesAndEntriesButKeepsFolders()
    {
      Run("i");
      Run("r");

      Assert.Empty(Copies("Report Sharp-Shooter/CSharp/WebDemo/Bin"));
      Assert.Empty(Copies("Instrumentation ModelKit/CSharp/WebDemo/bin"));
      // Only the entry that is not one of the libraries survives uninstall; the old Olap entry,
      // already replaced during install, does not come back.
      Assert.Equal(new[] { "mscorlib" }, Entries());

      Run("i");
      // After a normal install, a second install with an empty fourth argument must also end with
      // only mscorlib registered.
      Run("i", "");
      Assert.Equal(new[] { "mscorlib" }, Entries());
    }

    [Fact]
    public void VirtualFoldersAreCreatedAndDeletedInTheMetabase()
    {
      Run("i");
      string metabase = File.ReadAllText(Path.Combine(root, "metabase.txt"));
      Assert.Contains("[IIS://localhost/W3SVC/1/Root/GarteToRSSWebPublishVB] IIsWebVirtualDir", metabase);
      // Path= joins the suite folder, with its trailing slash, and a backslash-separated sample
      // path as the installer writes it.
      Assert.Contains("Path=" + Path.Combine(Path.Combine(root, "suite") + "/", @"Samples\Report Sharp-Shooter\VisualBasic\WebPublishVB"), metabase);
      // Six virtual folders are expected, and each record has one AppIsolated line and one
      // DefaultDoc line.
      Assert.Equal(6, metabase.Split('\n').Count(l => l.StartsWith("AppIsolated=")));
      Assert.Equal(6, metabase.Split('\n').Count(l => l.StartsWith("DefaultDoc=Default.htm,")));

      Run("r");
      // After uninstall, no line may still carry the libraries' name prefix.
      Assert.DoesNotContain("GarteTo", File.ReadAllText(Path.Combine(root, "metabase.txt")));
    }

    [Fact]
    public void ToolboxStepsLogTheirErrors()
    {
      // Uninstall on a tree where nothing was installed must still exit with code 0 while logging
      // an error from its toolbox step.
      Run("r");

      string[] log = Directory.GetFiles(Path.Combine(root, "eventlog", "Application")).Select(File.ReadAllText).ToArray();
      // Every file under eventlog/Application is read, and one entry must name the suite and the
      // toolbox call that was attempted.
      Assert.Contains(log, entry => entry.Contains(".NET ModelKit Suite") && entry.Contains("installer.UninstallControl(libraries);"));
    }

    [Fact]
    public void AddAssemblyReplacesEveryEntryOfTheSameSimpleName()
    {
      XmlDocument document = new XmlDocument();
      document.LoadXml("<assemblies><add assembly=\"GarteTo.Reporting, Version=1.0\"/><add assembly=\"GarteTo.Reporting, Version=1.5\"/><add assembly=\"GarteTo.Reporting.Web\"/><add assembly=\"GarteTo.Reporting\"/></assemblies>");
      // AddAssembly is private and static; throwOnError true makes a missing type fail the test at
      // once instead of returning null.
      MethodInfo addAssembly = Type.GetType("InstallToVS.Install, InstallToVS", true).GetMethod("AddAssembly", BindingFlags.Static | BindingFlags.NonPublic);

      // With false, every entry whose simple name matches is removed, whether it has a version or
      // not, and the new entry is appended at the end; the .Web entry stays because its simple
      // name only starts with the same text.
      addAssembly.Invoke(null, new object[] { document.DocumentElement, "GarteTo.Reporting, Version=2.5", false });
      Assert.Equal("<assemblies><add assembly=\"GarteTo.Reporting.Web\" /><add assembly=\"GarteTo.Reporting, Version=2.5\" /></assemblies>", document.OuterXml);

      // With true, the same matching deletes the entry just added and adds nothing.
      addAssembly.Invoke(null, new object[] { document.DocumentElement, "GarteTo.Reporting, Version=2.5", true });
      Assert.Equal("<assemblies><add assembly=\"GarteTo.Reporting.Web\" /></assemblies>", document.OuterXml);
    }
  }
}

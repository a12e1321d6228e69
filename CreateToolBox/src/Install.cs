/*
 * Adds or removes this suite's Visual Studio 2005 toolbox tabs, driven by two command-line
 * arguments. Start wraps all toolbox work between Register and Revoke of the COM message filter.
 * It always removes the tabs first, then adds them again unless a remove was asked for.
 * AddControls and RemoveControls write any exception to the event log instead of letting it
 * escape.
 */
using System;
using System.Diagnostics;


namespace CreateToolBox
{
	public class Install
	{
      
    public class LibraryDll
    {
      public readonly string Library;
      public readonly string[] Dlls;

      public LibraryDll(string library, string[] dlls)
      {
        Library = library;
        Dlls = dlls;
      }
    }


    /// <summary>
    /// Each entry becomes one toolbox tab named by Library, filled with one item per file in Dlls.
    /// </summary>
    private static LibraryDll[] libraries = {
                                             new LibraryDll("Report Sharp-Shooter", new[] {"GarteTo.Reporting.dll", "GarteTo.Reporting.Export.CSV.dll", "GarteTo.Reporting.Export.Excel.dll", "GarteTo.Reporting.Export.ExcelXML.dll", "GarteTo.Reporting.Export.HTML.dll", "GarteTo.Reporting.Export.PDF.dll", "GarteTo.Reporting.Export.RTF.dll", "GarteTo.Reporting.Web.dll"}),
                                             new LibraryDll("Instrumenation ModelKit", new[] {"GarteTo.Instrumentation.dll", "GarteTo.Framework.Connectivity.dll", "GarteTo.Instrumentation.Web.dll"}),
                                             new LibraryDll("Chart ModelKit", new[] {"GarteTo.Charts.dll"}),
                                             new LibraryDll("Olap ModelKit", new[] {"GarteTo.Olap.dll"}),
                                           };


		public static void Start(string[] arg)
		{
			// arg[0] is the mode and arg[1] a base folder that must end in a separator, since
			// "bin\\" is appended directly: "C:\\Suite\\" gives "C:\\Suite\\bin\\". Fewer than two
			// arguments throws here, before the filter is registered.
			string dllPath = arg[1] + "bin\\";
            bool isRemove = arg[0] == "r";
			InstallerToVS2005 installerToVS2005 = new InstallerToVS2005();
            installerToVS2005.Register();

			// Removal runs even for an install, so an install starts with no tabs of these names.
			RemoveControls(installerToVS2005);

			if (!isRemove)
			{
				AddControls(installerToVS2005, dllPath);
			}

			// Runs even if adding failed, because both helpers swallow and log their exceptions.
			installerToVS2005.Revoke();
		}


		private static void AddControls(InstallerToVS2005 installer, string targetDirerctory)
		{
			try
			{
			  installer.InstallControl(targetDirerctory, libraries);
			}
			catch (System.Exception ex)
			{
        EventLog.WriteEntry(".NET ModelKit Suite", "installer.InstallControl(targetDirerctory, libraries);" + Environment.NewLine + ex.Message);
			}
		}


		private static void RemoveControls(InstallerToVS2005 installer)
		{
			try
			{
			  installer.UninstallControl(libraries);
			}
			catch (System.Exception ex)
			{
        EventLog.WriteEntry(".NET ModelKit Suite", "installer.UninstallControl(libraries);" + Environment.NewLine + ex.Message);
			}
		}
	}
}

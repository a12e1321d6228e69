/*
 * Automates Visual Studio 2005 through a new DTE instance to create or delete toolbox tabs. The
 * class is also its own COM message filter, so calls the busy IDE rejects are retried instead of
 * failing. Register must run before InstallControl or UninstallControl, and Revoke after them.
 * InstallControl first opens a throwaway Windows Application project, trying the C# template and
 * then the VB one, adds the tabs and items, and closes the solution without saving.
 * UninstallControl looks up and deletes each tab, logging failures per library.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using EnvDTE;
using EnvDTE80;
using System.Diagnostics;

namespace CreateToolBox
{
  internal class InstallerToVS2005 : IOleMessageFilter
  {
    [DllImport("ole32.dll")]
    private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);

    public void InstallControl(string filePath, Install.LibraryDll[] libraries)
    {
      Type type = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");
      DTE dte = (DTE)Activator.CreateInstance(type, true);
      // GetTempFileName creates an empty temp file. Only its name is reused, as a project folder:
      // "tmpA1.tmp" gives "<temp>\\tmpA1".
      string tmpName = Path.GetFileNameWithoutExtension(Path.GetTempFileName());
      string tmpFullName = String.Format("{0}{1}", Path.GetTempPath(), tmpName);

      Solution2 mySolution = dte.Solution as Solution2;
      Project proj = null;

      string templatePath;
      try
      {
      	templatePath = mySolution.GetProjectTemplate("WindowsApplication.zip", "CSharp");
	proj = mySolution.AddFromTemplate(templatePath, tmpFullName, "dummyproj", false);
      }
      catch(System.Exception ex)
      {
        EventLog.WriteEntry(".NET ModelKit Suite", "WindowsApplication.zip C#" + Environment.NewLine + ex.Message);
      }

      // proj stays null if the C# template lookup or creation threw, so the VB template is tried
      // next.
      if (proj == null)
      {
        try
        {
        	templatePath = mySolution.GetProjectTemplate("WindowsApplication.zip", "VisualBasic");
        	proj = mySolution.AddFromTemplate(templatePath, tmpFullName, "dummyproj", false);
          }
          catch (System.Exception ex)
          {
            EventLog.WriteEntry(".NET ModelKit Suite", "WindowsApplication.zip VB" + Environment.NewLine + ex.Message);
        }
      }

      // If both templates failed, execution still reaches the toolbox steps.
      Window win = dte.Windows.Item("{B1E99781-AB81-11D0-B683-00AA00A3EE26}");
      ToolBox tb = (ToolBox)win.Object;
      ToolBoxTab tab;
    	
      foreach (Install.LibraryDll library in libraries)
      {
	tab = tb.ToolBoxTabs.Add(library.Library);
	tab.Activate();
	
        foreach (string dll in library.Dlls)
        {
          // filePath must be the folder holding the DLLs. Every item is given the tab's name as
          // its display name.
          tab.ToolBoxItems.Add(library.Library, Path.Combine(filePath, dll), vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
        }
      }

      mySolution.Close(false);
      Marshal.ReleaseComObject(dte);
    }


    public void UninstallControl(Install.LibraryDll[] libraries)
    {
      Type type = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");
      DTE dte = (DTE)Activator.CreateInstance(type, true);
      Window win = dte.Windows.Item("{B1E99781-AB81-11D0-B683-00AA00A3EE26}");
      ToolBox toolBox = (ToolBox)win.Object;
      ToolBoxTab tab;

      foreach (Install.LibraryDll library in libraries)
      {
        try
        {
          // Each library has its own try, so a missing tab or a failed delete does not stop the
          // remaining ones.
          tab = toolBox.ToolBoxTabs.Item(library.Library);
          if (tab != null)
          {
            tab.Activate();
            tab.Delete();
          }
        }
        catch (System.Exception ex)
        {
         
          EventLog.WriteEntry(".NET ModelKit Suite", library.Library + Environment.NewLine + ex.Message);
        }
      }

      Marshal.ReleaseComObject(dte);
    }

    #region IOleMessageFilter members

    public void Register()
    {
      try
      {
        IOleMessageFilter result;
        // The previous filter is discarded, so Revoke installs no filter rather than restoring it.
        CoRegisterMessageFilter(this, out result);
      }
      catch (System.Exception ex)
      {
        EventLog.WriteEntry(".NET ModelKit Suite", "Register()" + Environment.NewLine + ex.Message);
      }
     }


    public void Revoke()
    {
      try
      {
        IOleMessageFilter result;
        CoRegisterMessageFilter(null, out result);
      }
      catch (System.Exception ex)
      {
        EventLog.WriteEntry(".NET ModelKit Suite", "Revoke()" + Environment.NewLine + ex.Message);
      }
    }


    public int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
    {
      // 0 is SERVERCALL_ISHANDLED, so every incoming call is accepted.
      return 0;
    }


    public int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
    {
      // 2 is SERVERCALL_RETRYLATER: returning 200 retries after 200 ms. Returning -1 cancels the
      // call on any other rejection.
      if (dwRejectType == 2)
        return 200;
      
      return -1;
    }


    public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
    {
      // 2 is PENDINGMSG_WAITDEFPROCESS, which lets default message processing continue while an
      // outgoing call waits.
      return 2;
    }

    #endregion
  }
}

/*
 * Installs or removes the sample web applications and registers the product libraries with
 * ASP.NET. Main first runs CreateToolBox.Install.Start and CopyFile.Start, which copies the
 * libraries into each sample's bin folder or deletes them. It then creates or deletes one IIS
 * virtual directory per sample through the IIS ADSI provider (DirectoryEntry). Last, it rewrites
 * the compilation/assemblies section of the framework config file so that each library is listed
 * by its full name or dropped. Nearly every step is wrapped so that a failure is written to the
 * event log and the rest of the run goes on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.DirectoryServices;
using System.Xml;
using System.IO;


namespace InstallToVS
{
	/// <summary>
	/// Holds the entry point and the IIS and XML helpers it calls. All members are static and share
	/// only the two constant-like fields.
	/// </summary>
	class Install
	{
		/// <summary>
		/// Event log source for every failure that Install logs; CopyFile repeats the same literal.
		/// </summary>
		static string EventLogEntryName = ".NET ModelKit Suite"; 
		/// <summary>
		/// IIS schema class given to Children.Add when a new virtual directory entry is created.
		/// </summary>
		static string VirDirSchemaName = "IIsWebVirtualDir";
		
		[STAThread]
		static void Main(string[] args)
		{
			// One try covers both calls, so an exception in the toolbox step also skips
			// CopyFile.Start.
			try
			{
				CreateToolBox.Install.Start(args);
				CopyFile.Start(args);			
			}
			catch(Exception e)
			{
				// EventLog.WriteEntry can itself throw, for example when the source cannot be
				// registered; the empty catch keeps the installer going.
				try
				{
					System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "NET ModelKit Suite " + e.Message);
				}
				catch
				{}
			}

			//Creating application to installing examples
			bool deleteApp = args[0] == "r";
			// Reading args[0] to args[3] throws IndexOutOfRangeException when fewer than four
			// arguments are given, and no try covers these lines. args[0] "r" selects removal,
			// args[1] is the install root, a non-empty args[2] turns on application generation,
			// and args[3] is the folder that holds Microsoft.NET\Framework.
			string fullPath = args[1];
			bool generateApps = args[2] != "";
			string pathToNet = args[3];

			// Maps each virtual directory name to its sample folder, relative to the install root.
			// Hashtable gives no defined order, so the directories are not handled in the order
			// they are added.
			Hashtable virtualDirectories = new Hashtable();

			virtualDirectories.Add("GarteToIMKWebDemo", @"Samples\Instrumentation ModelKit\CSharp\WebDemo");
			virtualDirectories.Add("GarteToIMKWebDemoVB", @"Samples\Instrumentation ModelKit\VisualBasic\WebDemo");

			virtualDirectories.Add("GarteToRSSWebDemo", @"Samples\Report Sharp-Shooter\CSharp\WebDemo");
			virtualDirectories.Add("GarteToRSSWebPublish", @"Samples\Report Sharp-Shooter\CSharp\WebPublish");
			virtualDirectories.Add("GarteToRSSWebDemoVB", @"Samples\Report Sharp-Shooter\VisualBasic\WebDemoVB");
			virtualDirectories.Add("GarteToRSSWebPublishVB", @"Samples\Report Sharp-Shooter\VisualBasic\WebPublishVB");



			try
			{
				// The inner try lets one failed directory be logged while the rest are still
				// processed.
				foreach(String dirName in virtualDirectories.Keys)
				{
					try
					{
						if(deleteApp)
						{
							// Site number 1 on localhost is used for both removal and creation.
							DeleteVDir(dirName, 1, "localhost");
						}
						else
						{
							// Passes rootDir false (a named child of Root), read true, write
							// false, run false, scripts true, browse false, and site 1.
							CreateVDir("localhost",
								dirName,
								Path.Combine(fullPath, (string)virtualDirectories[dirName]),
								false, true, false, false, true, false, 1, "localhost");
						}
					}
					catch(Exception e)
					{
						try
						{
							System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "ITVS2:" + e.Message);
						}
						catch
						{}
					}
				}
			}
			catch(Exception e)
			{
				try
				{
					System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "ITVS3:" + e.Message);
				}
				catch
				{}
			}

			// Builds the framework folder name from the running CLR; for example, runtime
			// 2.0.50727 gives "v2.0.50727".
			string strPathToNET = string.Format("v{0}.{1}.{2}", Environment.Version.Major, Environment.Version.Minor, Environment.Version.Build);

			string strConfigFile = "machine.config";
			// With runtime major version 2 the framework-wide web.config is edited; any other
			// version edits machine.config.
			if (Environment.Version.Major == 2)
				strConfigFile = "web.config";


			// Example: args[3] "C:\WINDOWS" on runtime 2.0.50727 gives
			// C:\WINDOWS\Microsoft.NET\Framework\v2.0.50727\CONFIG\web.config.
			string strFileName = @"Microsoft.NET\Framework\" + strPathToNET + @"\CONFIG\" + strConfigFile;

			string configPath = Path.Combine(pathToNet, strFileName);

			XmlDocument machineConfigXml = new XmlDocument();

			// No try covers the load, so a missing or malformed config file ends the program here.
			machineConfigXml.Load(configPath); 
			
			// The backup is saved before any change, so it is written even when a section lookup
			// below returns early.
			machineConfigXml.Save(configPath + @".backup");

			// Walks system.web, then compilation, then assemblies; if any level is missing, Main
			// returns without saving the original file.
			XmlElement systemWebNode = GetNode(machineConfigXml.DocumentElement, "system.web");
			if (systemWebNode == null)
				return;
			systemWebNode = GetNode(systemWebNode, "compilation");
			if (systemWebNode == null)
				return;
			systemWebNode = GetNode(systemWebNode, "assemblies");
			if (systemWebNode == null)
				return;


			// Library entries are removed on uninstall and also when applications are not to be
			// generated; the virtual directories above do not depend on generateApps.
			deleteApp = deleteApp || !generateApps;

			string[] libraries = { @"Bin\GarteTo.Framework.dll",
									 @"Bin\GarteTo.Framework.Connectivity.dll",
									 @"Bin\GarteTo.Framework.Export.dll",
									 @"Bin\GarteTo.Framework.Model.dll",
									 @"Bin\GarteTo.Reporting.dll",
									 @"Bin\GarteTo.Reporting.Export.CSV.dll",
									 @"Bin\GarteTo.Reporting.Export.ExcelXML.dll",
									 @"Bin\GarteTo.Reporting.Export.HTML.dll",
									 @"Bin\GarteTo.Reporting.Export.RTF.dll",
									 @"Bin\GarteTo.Reporting.Export.Excel.dll",
									 @"Bin\GarteTo.Reporting.Export.PDF.dll",
									 @"Bin\GarteTo.Reporting.Web.dll",
									 @"Bin\GarteTo.Reporting.Web.WebReportViewer.dll",
									 @"Bin\GarteTo.Writers.Excel.dll",
									 @"Bin\GarteTo.Writers.Pdf.dll",
									 @"Bin\GarteTo.Writers.Flash.dll",
								   @"Bin\GarteTo.Writers.Svg.dll",
								   @"Bin\GarteTo.Instrumentation.dll",
								   @"Bin\GarteTo.Instrumentation.Web.dll",
									@"Bin\GarteTo.Olap.dll"};


			for(int i = 0; i < libraries.Length; ++i)
			{
				try
				{
					string path = Path.Combine(fullPath, libraries[i]);
					Assembly assembly = Assembly.LoadFrom(path);
					AddAssembly(systemWebNode, assembly.FullName, deleteApp);
				}
				catch(Exception e)
				{
					try
					{
						System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "ITVS4:" + e.Message);
					}
					catch
					{}
				}

			}

			// The original file is overwritten only after every library has been handled.
			machineConfigXml.Save(configPath);
		}


		// дополнительные функции
		#region дополнительные функции
		/// <summary>
		/// Создает на заданном веб-сайте виртуальный каталог.
		/// </summary>
		private static void CreateVDir(string webSite, string vDirName, string path, bool rootDir, bool read, bool write, bool run, bool startScripts, bool browse,
									 int webSiteNum, string serverName)
		{
			// The AppIsolated property's schema syntax tells which IIS metabase flavour is
			// present; "BOOLEAN" (compared after ToUpper) sets isDotNet20, and the later AppCreate
			// argument must match it.
			using(DirectoryEntry schemas = new DirectoryEntry("IIS://" + serverName + "/Schema/AppIsolated"))
			{
				bool isDotNet20 = schemas.Properties["Syntax"].Value.ToString().ToUpper() == "BOOLEAN";

				DirectoryEntry parent = new DirectoryEntry("IIS://" + serverName + "/W3SVC/" + webSiteNum + "/Root");

				// For a named directory, each existing child with the same name is deleted before
				// the new one is added. A failed delete is logged and the add is still attempted.
				if(!rootDir)
				{
					foreach(DirectoryEntry entry in parent.Children)
					{
						if(entry.Name == vDirName)
						{
							try
							{

								parent.Invoke("Delete",new string[]{entry.SchemaClassName,vDirName});
								parent.CommitChanges();
							}
							catch(Exception e)
							{
								try
								{
									System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "ITVS5:" + e.Message);
								}
								catch
								{}
							}
						}
					}
				}

				DirectoryEntry addedDirectory;
				if(!rootDir)
				{
					addedDirectory = parent.Children.Add(vDirName, VirDirSchemaName);
				}
				else
				{
					// With rootDir true, Root itself is reconfigured and nothing is deleted or
					// added.
					addedDirectory= parent;
				}
				addedDirectory.Properties["AccessRead"][0] =  read;
				addedDirectory.Properties["AccessExecute"][0] =  run;
				addedDirectory.Properties["AccessWrite"][0] = write;
				addedDirectory.Properties["AccessScript"][0] = startScripts;
				addedDirectory.Properties["AuthNTLM"][0] = true;
				addedDirectory.Properties["EnableDefaultDoc"][0] = true;
				addedDirectory.Properties["EnableDirBrowsing"][0] = browse;
				// The site Root's DefaultDoc value is copied, so the new directory gets the same
				// default document list.
				addedDirectory.Properties["DefaultDoc"][0] = parent.Properties["DefaultDoc"].Value;
				addedDirectory.Properties["Path"][0] = path;
				// SetAspNet20Version commits the entry itself, which also writes the properties
				// set above.
				SetAspNet20Version(addedDirectory);
				if(!isDotNet20)
				{
					// AspEnableParentPaths is only set when the schema is not the BOOLEAN flavour.
					addedDirectory.Properties["AspEnableParentPaths"][0] = true;
				}

				// The commit must come before AppCreate, which acts on the stored directory.
				addedDirectory.CommitChanges();

				if (isDotNet20)
				{
					// AppCreate gets a boolean false or the integer 1, to match the syntax found
					// in the schema.
					addedDirectory.Invoke("AppCreate", new object[] {false});
				}
				else
				{
					addedDirectory.Invoke("AppCreate", new object[] {1});
				}
			}
		}

		/// <summary>
		/// Удаляет с заданного веб-сайта виртуальный каталог.
		/// </summary>
		private static void DeleteVDir(string vDirName, int webSiteNum, string serverName)
		{
			// Scans Root's children for the name. The first successful Delete and commit ends the
			// loop, while a failed delete is logged and the scan goes on.
			DirectoryEntry parent = new DirectoryEntry("IIS://" + serverName + "/W3SVC/" + webSiteNum + "/Root");

			foreach(DirectoryEntry entry in parent.Children)
			{
				if(entry.Name == vDirName)
				{
					try
					{
						parent.Invoke("Delete",new string[]{entry.SchemaClassName,vDirName});
						parent.CommitChanges();
						break;
					}
					catch(Exception e)
					{
						try
						{
							System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "ITVS6:" + e.Message);
						}
						catch
						{}
					}
				}
			}
		}

		/// <summary>
		/// Returns the first direct child whose Name equals nodeName, or null when there is none.
		/// Name includes any namespace prefix, and only one level is searched.
		/// </summary>
		private static XmlElement GetNode(XmlElement node, string nodeName)
		{
			for(int i = 0; i < node.ChildNodes.Count; ++i)
			{
				if(node.ChildNodes[i].Name == nodeName)
				{
					return (XmlElement)node.ChildNodes[i];
				}
			}

			return null;
		}

		/// <summary>
		/// Removes every child element whose assembly attribute has the same simple name as
		/// assemblyName, and then, unless remove is true, appends one new add element with the full
		/// name. Because only the part before the first comma is compared, an entry for an older
		/// version of the same assembly is also replaced.
		/// </summary>
		private static void AddAssembly(XmlElement node, string assemblyName, bool remove)
		{
			// The loop counts down so that RemoveChild does not shift the children still to be
			// visited.
			for(int i = node.ChildNodes.Count - 1; i >= 0; --i)
			{
				XmlNode child = node.ChildNodes[i];
				try
				{
					XmlElement element = child as XmlElement;
					if(element != null)
					{
						// GetAttribute returns an empty string when the attribute is absent, so
						// elements without it (such as clear) never match a non-empty name. Any
						// element kind, not only add, is removed on a match.
						string assemblyAttr = element.GetAttribute("assembly");
						string[] assemblyAttrParts = assemblyAttr.Split(',');
						if(assemblyAttrParts[0] == assemblyName.Split(',')[0])
						{
							node.RemoveChild(element);
						}
					}
				}
				catch(Exception e)
				{
					try
					{
						System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "ITVS7:" + e.Message);
					}
					catch
					{}
				}
			}

			if(!remove)
			{
				XmlDocument document = node.OwnerDocument;
				XmlElement addElement = document.CreateElement("add");
				XmlAttribute assemblyAttr = document.CreateAttribute("assembly");
				assemblyAttr.Value = assemblyName;
				addElement.Attributes.Append(assemblyAttr);
				// The new element goes to the end of the section, after any entries that were
				// kept.
				node.AppendChild(addElement);
			}
		}

		/// <summary>
		/// Функция, альтернатива функции WebVhirtualDir.appCreate(2), данная функции обеспечит установки
		/// Native ASP в значения по умолчанию.
		/// </summary>
		/// <param name="vdir">Виртуальный каталог.</param>
		private static void SetAspNet20Version(DirectoryEntry vdir)
		{
			// Replaces the directory's ScriptMaps with the fixed extension list below, after
			// pointing its Windows folder at the real system location.
			string system32dir = System.Environment.SystemDirectory;

			string mappings=
				".asp,C:\\WINDOWS\\system32\\inetsrv\\asp.dll,5,GET,HEAD,POST,TRACE\r\n" +
                ".cer,C:\\WINDOWS\\system32\\inetsrv\\asp.dll,5,GET,HEAD,POST,TRACE\r\n" +
                ".cdx,C:\\WINDOWS\\system32\\inetsrv\\asp.dll,5,GET,HEAD,POST,TRACE\r\n" +
                ".asa,C:\\WINDOWS\\system32\\inetsrv\\asp.dll,5,GET,HEAD,POST,TRACE\r\n" +
                ".idc,C:\\WINDOWS\\system32\\inetsrv\\httpodbc.dll,5,OPTIONS,GET,HEAD,POST,PUT,DELETE,TRACE\r\n" +
                ".shtm,C:\\WINDOWS\\system32\\inetsrv\\ssinc.dll,5,GET,POST\r\n" +
                ".shtml,C:\\WINDOWS\\system32\\inetsrv\\ssinc.dll,5,GET,POST\r\n" +
                ".stm,C:\\WINDOWS\\system32\\inetsrv\\ssinc.dll,5,GET,POST\r\n" +
                ".asax,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".ascx,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".ashx,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".asmx,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".aspx,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".axd,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
				".vsdisco,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".rem,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".soap,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".config,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".cs,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
				".csproj,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".vb,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".vbproj,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".webinfo,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".licx,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".resx,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".resources,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".jsl,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".java,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".vjsproj,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".master,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".skin,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".compiled,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".browser,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".mdb,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".jsl,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".vjsproj,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".sitemap,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
				".msgx,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".ad,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".dd,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".ldd,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".sd,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".cd,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".adprototype,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".lddprototype,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".sdm,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".sdmDocument,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".ldb,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".svc,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,1,GET,HEAD,POST,DEBUG\r\n" +
                ".mdf,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".ldf,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".java,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".exclude,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG\r\n" +
                ".refresh,c:\\windows\\microsoft.net\\framework\\v2.0.50727\\aspnet_isapi.dll,5,GET,HEAD,POST,DEBUG";

			// Derives the Windows folder by dropping "system32" from the lower-cased system
			// directory; for example, "D:\WINNT\System32" becomes "d:\winnt\".
			system32dir=system32dir.ToLower().Replace("system32","");
                                          
			// Each lower-case "c:\windows\" prefix in the list is replaced with the derived
			// folder.
			mappings = mappings.Replace("c:\\windows\\",system32dir);

			PropertyValueCollection scriptMaps = vdir.Properties["ScriptMaps"];
			List<string> properties = new List<string>();
			// The list is split on '\n', so each script map becomes one value of the multi-valued
			// property.
			properties.AddRange(mappings.Split('\n'));

			scriptMaps.Clear(); //Clear the values in case we are doing an update on an already existing VDir
			scriptMaps.AddRange(properties.ToArray());
			// Commits all cached changes on the entry, including those made by the caller before
			// this call.
			vdir.CommitChanges();
		}
		#endregion 
	}
	
	//Writing files for examples
	public class CopyFile
	{
		/// <summary>
		/// Libraries copied into the bin folder of each sample in one group; CreatePathHashtable
		/// shares this array between two folders.
		/// </summary>
		private static string[] IMKFiles = 
			{
				@"GarteTo.Framework.dll",
				@"GarteTo.Framework.Export.dll",
				@"GarteTo.Framework.Model.dll",
				@"GarteTo.Instrumentation.dll",
				@"GarteTo.Instrumentation.Web.dll",
				@"GarteTo.Writers.Flash.dll",
				@"GarteTo.Writers.Svg.dll"
			};

		/// <summary>
		/// Libraries copied into the bin folders of the other four samples.
		/// </summary>
		private static string[] RSSFiles = 
			{
				@"GarteTo.Framework.dll",
				@"GarteTo.Framework.Export.dll",
				@"GarteTo.Framework.Model.dll",
				@"GarteTo.Instrumentation.dll",

				@"GarteTo.Charts.dll",

				@"GarteTo.Reporting.dll",
				@"GarteTo.Reporting.Web.dll",
				@"GarteTo.Reporting.Export.CSV.dll",
				@"GarteTo.Reporting.Export.Excel.dll",
				@"GarteTo.Reporting.Export.Html.dll",
				@"GarteTo.Reporting.Export.Pdf.dll",
				@"GarteTo.Reporting.Export.Rtf.dll",

				@"GarteTo.Writers.Excel.dll",
				@"GarteTo.Writers.Pdf.dll",
				@"GarteTo.Writers.Flash.dll",
				@"GarteTo.Writers.Svg.dll"
			};
		

		/// <summary>
		/// arg[0] "r" deletes the copied libraries, and any other value copies them; arg[1] is the
		/// install root. Fewer than two arguments throws IndexOutOfRangeException to the caller.
		/// </summary>
		public static void Start(string[] arg)
		{
			bool deleteSamples = arg[0] == "r";

			if(!deleteSamples)
			{
				CopyFiles(arg[1]);
			}
			else
			{
				DeleteFile(arg[1]);
			}
		}

		/// <summary>
		/// Maps each sample bin folder, relative to the install root, to the file list it receives;
		/// CopyFiles and DeleteFile both use it, so one table drives install and removal.
		/// </summary>
		private static Hashtable CreatePathHashtable()
		{
			Hashtable dirToLibrariesHashtable = new Hashtable();
			dirToLibrariesHashtable.Add(@"Samples\Report Sharp-Shooter\CSharp\WebDemo\Bin", RSSFiles);
			dirToLibrariesHashtable.Add(@"Samples\Report Sharp-Shooter\CSharp\WebPublish\Bin", RSSFiles);
			dirToLibrariesHashtable.Add(@"Samples\Report Sharp-Shooter\VisualBasic\WebDemoVB\bin", RSSFiles);
			dirToLibrariesHashtable.Add(@"Samples\Report Sharp-Shooter\VisualBasic\WebPublishVB\bin", RSSFiles);
			dirToLibrariesHashtable.Add(@"Samples\Instrumentation ModelKit\CSharp\WebDemo\bin", IMKFiles);
			dirToLibrariesHashtable.Add(@"Samples\Instrumentation ModelKit\VisualBasic\WebDemo\bin", IMKFiles);

			return dirToLibrariesHashtable;
		}

		private static void CopyFiles(string targetDirectory)
		{
			// Every library is copied from the Bin folder directly under the install root.
			string sourcePath = Path.Combine(targetDirectory, @"Bin\");

			Hashtable dirToLibrariesHashtable = CreatePathHashtable();

			foreach(string dirName in dirToLibrariesHashtable.Keys)
			{
				string path = Path.Combine(targetDirectory, dirName);
				// One try spans a whole folder, so the first failed copy skips the rest of that
				// folder's files and the loop moves on to the next folder.
				try
				{
					if(!Directory.Exists(path))
					{
						Directory.CreateDirectory(path);
					}

					string[] fileNames = (string[])dirToLibrariesHashtable[dirName];
					foreach(string fileName in fileNames)
					{
						string srcFile = Path.Combine(sourcePath, fileName);
						string targetFile = Path.Combine(path, fileName);
						// File.Copy overwrites an existing target, so a reinstall replaces older
						// libraries.
						File.Copy(srcFile, targetFile, true);
					}
				}
				catch(Exception e)
				{
					// This WriteEntry is not guarded; if it throws, the exception leaves
					// CopyFile.Start and reaches the catch in Main.
					System.Diagnostics.EventLog.WriteEntry(".NET ModelKit Suite", "CopyFilesibraries);" + e.Message);
				}
			}
		}

		/// <summary>
		/// Deletes only the listed files that exist, logging each failure separately. The folders
		/// themselves and any other files are left in place.
		/// </summary>
		private static void DeleteFile(string targetDirectory)
		{
			Hashtable dirToLibrariesHashtable = CreatePathHashtable();

			foreach(string dirName in dirToLibrariesHashtable.Keys)
			{
				string path = Path.Combine(targetDirectory, dirName);

				string[] fileNames = (string[])dirToLibrariesHashtable[dirName];
				foreach(string fileName in fileNames)
				{
					string targetFile = Path.Combine(path, fileName);
					if(File.Exists(targetFile))
					{
						try
						{
							File.Delete(targetFile);
						}
						catch(Exception e)
						{
							System.Diagnostics.EventLog.WriteEntry(".NET ModelKit Suite", "DeleteLibraries);" + e.Message);
						}
					}
				}
			}
		}
	}

}

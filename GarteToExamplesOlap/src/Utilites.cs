/*
 * Builds an OLE DB connection string for the sample database. The path comes from a current-user
 * registry value when that value can be read, and otherwise falls back to a relative file name.
 */
using Microsoft.Win32;

namespace GarteTo.Examples.Olap
{
	/// <summary>
	/// Summary description for Utilites.
	/// </summary>
	public class Utilites
	{
		/// <summary>
		/// The private constructor blocks instances; the class is used only through its static
		/// methods.
		/// </summary>
		private Utilites()
		{
		}
		public static string GetNorthWindPath()
		{
			string northWindPath = @"NWIND.MDB";
			// A missing key, a missing value or any other error lands in the empty catch, which
			// keeps the default file name.
			try
			{
				RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Perpetuum Software");
			
				northWindPath = registryKey.GetValue("NorthWindPath").ToString();
			}
			catch {}
			return northWindPath;
		}
		public static string GetNorthWindConnectionString()
		{
			return "Provider=\"Microsoft.Jet.OLEDB.4.0\";" + "Data Source=" + GetNorthWindPath();
		}
	}
}

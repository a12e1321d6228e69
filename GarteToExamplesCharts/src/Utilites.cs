/*
 * Builds a Jet OLE DB connection string from a database path read from the current user's
 * registry, falling back to a bare file name.
 */
namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// Summary description for Utilites.
	/// </summary>
	public class Utilites
	{
		private Utilites()
		{
		}

		public static string GetNorthWindPath()
		{
			string northWind = "NWIND.MDB";
			// A missing key or value throws here, and the empty catch keeps the default name.
			try 
			{
				Microsoft.Win32.RegistryKey pKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Perpetuum Software");
				northWind = pKey.GetValue("NorthWindPath").ToString();
			}
			catch{}
			
			return northWind;
		}

		public static string GetNorthWindConnectionString()
		{
			return @"Provider=""Microsoft.Jet.OLEDB.4.0"";Data Source=" + GetNorthWindPath();
		}

	}
}

// Stand-in for the IIS metabase behind DirectoryEntry("IIS://server/..."), the members InstallToVS
// calls only. Entries and their properties are kept in a plain text file that a user can read:
// the path in the environment variable IIS_METABASE, else "metabase.txt" beside the program.
// Each entry is a line "[path] SchemaClassName", followed by one "Name=value" line per value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.DirectoryServices
{
  public class DirectoryEntry : IDisposable
  {
    /// <summary>The metabase schema's syntax of the properties that are asked for.</summary>
    private static readonly Dictionary<string, string> schemaSyntax = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "AppIsolated", "INTEGER" } };

    private readonly string path;
    private readonly PropertyCollection properties = new PropertyCollection();

    public DirectoryEntry(string path) : this(path, null)
    {
      string[] parts = path.Split('/');
      if (parts.Length > 2 && parts[parts.Length - 2] == "Schema" && schemaSyntax.ContainsKey(Name))
        properties["Syntax"].Add(schemaSyntax[Name]);
      else
      {
        Metabase.Entry stored = Metabase.Load().Find(path);
        if (stored != null)
        {
          SchemaClassName = stored.SchemaClassName;
          foreach (KeyValuePair<string, List<object>> p in stored.Properties)
            properties[p.Key].AddRange(p.Value.ToArray());
        }
        else if (Name == "Root")
          // A site's root that the file does not hold stands as IIS sets it up, with its default documents.
          properties["DefaultDoc"].Add("Default.htm,Default.asp,index.htm,Default.aspx");
      }
    }

    private DirectoryEntry(string path, string schemaClassName)
    {
      this.path = path.TrimEnd('/');
      SchemaClassName = schemaClassName;
    }

    public string Name { get { return path.Substring(path.LastIndexOf('/') + 1); } }
    public string Path { get { return path; } }
    public string SchemaClassName { get; private set; }
    public PropertyCollection Properties { get { return properties; } }
    public DirectoryEntries Children { get { return new DirectoryEntries(this); } }

    /// <summary>Writes this entry and its properties to the metabase file.</summary>
    public void CommitChanges()
    {
      Metabase metabase = Metabase.Load();
      Metabase.Entry entry = metabase.Find(path) ?? metabase.Add(path);
      entry.SchemaClassName = SchemaClassName;
      entry.Properties = properties.Names.ToDictionary(n => n, n => new List<object>(properties[n].Cast<object>()));
      metabase.Save();
    }

    /// <summary>
    /// The metabase's methods: "Delete" (schema class, name) removes a child with all below it at
    /// once; "AppCreate" (in process or isolation mode) makes the entry an application.
    /// </summary>
    public object Invoke(string methodName, params object[] args)
    {
      Metabase metabase = Metabase.Load();
      switch (methodName)
      {
        case "Delete":
          string child = path + "/" + args[1];
          metabase.Entries.RemoveAll(e => e.Path == child || e.Path.StartsWith(child + "/"));
          break;
        case "AppCreate":
          Metabase.Entry entry = metabase.Find(path);
          if (entry == null)
            throw new InvalidOperationException("The path '" + path + "' is not in the metabase.");
          entry.Properties["AppRoot"] = new List<object> { path };
          entry.Properties["AppIsolated"] = new List<object> { args[0] is bool ? ((bool)args[0] ? 0 : 2) : args[0] };
          break;
        default:
          throw new NotSupportedException(methodName);
      }
      metabase.Save();
      return null;
    }

    public void Dispose()
    {
    }

    internal static DirectoryEntry Create(string path, string schemaClassName)
    {
      return new DirectoryEntry(path, schemaClassName);
    }
  }

  public class DirectoryEntries : IEnumerable
  {
    private readonly DirectoryEntry parent;

    internal DirectoryEntries(DirectoryEntry parent)
    {
      this.parent = parent;
    }

    /// <summary>A new child, kept in the metabase once its CommitChanges is called.</summary>
    public DirectoryEntry Add(string name, string schemaClassName)
    {
      return DirectoryEntry.Create(parent.Path + "/" + name, schemaClassName);
    }

    public IEnumerator GetEnumerator()
    {
      string prefix = parent.Path + "/";
      return Metabase.Load().Entries
        .Where(e => e.Path.StartsWith(prefix) && e.Path.IndexOf('/', prefix.Length) < 0)
        .Select(e => new DirectoryEntry(e.Path)).ToList().GetEnumerator();
    }
  }

  public class PropertyCollection
  {
    private readonly Dictionary<string, PropertyValueCollection> values = new Dictionary<string, PropertyValueCollection>();

    public PropertyValueCollection this[string propertyName]
    {
      get
      {
        PropertyValueCollection value;
        if (!values.TryGetValue(propertyName, out value))
          values[propertyName] = value = new PropertyValueCollection();
        return value;
      }
    }

    internal IEnumerable<string> Names { get { return values.Keys; } }
  }

  public class PropertyValueCollection : CollectionBase
  {
    /// <summary>The first value, or null when the property has none.</summary>
    public object Value { get { return Count == 0 ? null : List[0]; } }

    public object this[int index]
    {
      get { return List[index]; }
      set
      {
        if (index == Count)
          List.Add(value);
        else
          List[index] = value;
      }
    }

    public int Add(object value)
    {
      return List.Add(value);
    }

    public void AddRange(object[] values)
    {
      foreach (object value in values)
        List.Add(value);
    }
  }

  /// <summary>The metabase file, read and written whole.</summary>
  internal class Metabase
  {
    internal class Entry
    {
      public string Path;
      public string SchemaClassName;
      public Dictionary<string, List<object>> Properties = new Dictionary<string, List<object>>();
    }

    public readonly List<Entry> Entries = new List<Entry>();

    private static string FileName
    {
      get { return Environment.GetEnvironmentVariable("IIS_METABASE") ?? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "metabase.txt"); }
    }

    public static Metabase Load()
    {
      Metabase metabase = new Metabase();
      if (!File.Exists(FileName))
        return metabase;
      Entry entry = null;
      foreach (string line in File.ReadAllLines(FileName))
      {
        if (line.StartsWith("["))
        {
          int end = line.LastIndexOf(']');
          entry = metabase.Add(line.Substring(1, end - 1));
          entry.SchemaClassName = line.Substring(end + 1).Trim();
        }
        else if (entry != null && line.Contains("="))
        {
          string name = line.Substring(0, line.IndexOf('='));
          if (!entry.Properties.ContainsKey(name))
            entry.Properties[name] = new List<object>();
          entry.Properties[name].Add(line.Substring(name.Length + 1));
        }
      }
      return metabase;
    }

    public Entry Find(string path)
    {
      return Entries.Find(e => e.Path == path.TrimEnd('/'));
    }

    public Entry Add(string path)
    {
      Entry entry = new Entry { Path = path.TrimEnd('/') };
      Entries.Add(entry);
      return entry;
    }

    public void Save()
    {
      using (StreamWriter writer = new StreamWriter(FileName))
        foreach (Entry entry in Entries)
        {
          writer.WriteLine("[{0}] {1}", entry.Path, entry.SchemaClassName);
          foreach (KeyValuePair<string, List<object>> p in entry.Properties)
            foreach (object value in p.Value)
              writer.WriteLine("{0}={1}", p.Key, Convert.ToString(value).Trim('\r', '\n'));
        }
    }
  }
}

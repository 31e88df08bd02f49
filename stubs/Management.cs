// Stand-in for Windows' WMI service and its System.Management client, for machines that have
// neither. Only the members ZenveZo calls. Its instances come from a plain-text repository: the
// file named by ZENVEZO_WMI, else wmi.txt beside this assembly. Each instance starts with a line
// "<namespace> <class>", followed by "Property=Value" lines; "True"/"False" read as bools, and
// "Embedded.Property=Value" builds an embedded object. Not built or used on Windows.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
	public class ManagementBaseObject
	{
		internal string Namespace;
		internal string ClassName;
		internal Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>A property the instance lacks reads as null.</summary>
		public object GetPropertyValue(string propertyName)
		{
			object value;
			return Properties.TryGetValue(propertyName, out value) ? value : null;
		}

		public object this[string propertyName]
		{
			get { return GetPropertyValue(propertyName); }
		}
	}

	public class ManagementObject : ManagementBaseObject
	{
		internal ManagementObject()
		{
		}

		/// <summary>
		/// Binds to the root\CIMV2 instance named by a path such as "Win32_Processor.DeviceID='CPU0'".
		/// When none matches, every property reads as null.
		/// </summary>
		public ManagementObject(string path)
		{
			string[] classAndKey = path.Split(new char[] {'.'}, 2);
			string[] keyAndValue = classAndKey[1].Split(new char[] {'='}, 2);
			string key = keyAndValue[0];
			string value = keyAndValue[1].Trim('\'', '"');
			foreach (ManagementBaseObject o in Repository.Instances(@"root\CIMV2", classAndKey[0])) {
				if (value.Equals(Convert.ToString(o.GetPropertyValue(key)))) {
					Properties = o.Properties;
				}
			}
		}

		/// <summary>
		/// "Disable" and "Enable" set a device's Status to "Error" and "OK" for the rest of the run.
		/// </summary>
		public object InvokeMethod(string methodName, object[] args)
		{
			if (methodName == "Disable") {
				Properties["Status"] = "Error";
			} else if (methodName == "Enable") {
				Properties["Status"] = "OK";
			}
			return 0u;
		}
	}

	public class ManagementClass
	{
		private string className;

		public ManagementClass(string path)
		{
			className = path;
		}

		public ManagementObjectCollection GetInstances()
		{
			return new ManagementObjectCollection(Repository.Instances(@"root\CIMV2", className));
		}
	}

	public class ManagementScope
	{
		internal string Path;

		public ManagementScope(string path)
		{
			Path = path;
		}
	}

	public class SelectQuery
	{
		internal string ClassName;

		public SelectQuery(string className)
		{
			ClassName = className;
		}
	}

	public class ManagementObjectCollection : IDisposable
	{
		private List<ManagementBaseObject> objects;

		internal ManagementObjectCollection(List<ManagementBaseObject> objects)
		{
			this.objects = objects;
		}

		public IEnumerator<ManagementBaseObject> GetEnumerator()
		{
			return objects.GetEnumerator();
		}

		public void Dispose()
		{
		}
	}

	public class ManagementObjectSearcher : IDisposable
	{
		private string scope;
		private string className;

		public ManagementObjectSearcher(ManagementScope scope, SelectQuery query)
		{
			this.scope = scope.Path;
			className = query.ClassName;
		}

		/// <summary>Takes a query of the form "Select * From ClassName".</summary>
		public ManagementObjectSearcher(string scope, string queryString)
		{
			this.scope = scope;
			string[] words = queryString.Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
			className = words[words.Length - 1];
		}

		public ManagementObjectCollection Get()
		{
			return new ManagementObjectCollection(Repository.Instances(scope, className));
		}

		public void Dispose()
		{
		}
	}

	/// <summary>
	/// The instances of one repository file, read once and kept for the run, so that a method's
	/// changes stay; naming another file reads that one.
	/// </summary>
	internal static class Repository
	{
		private static string loadedFile;
		private static List<ManagementObject> instances;

		internal static List<ManagementBaseObject> Instances(string ns, string className)
		{
			string file = Environment.GetEnvironmentVariable("ZENVEZO_WMI");
			if (string.IsNullOrEmpty(file)) {
				file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Repository).Assembly.Location), "wmi.txt");
			}
			if (file != loadedFile) {
				instances = Load(file);
				loadedFile = file;
			}
			List<ManagementBaseObject> found = new List<ManagementBaseObject>();
			foreach (ManagementObject o in instances) {
				if (string.Equals(o.Namespace, ns, StringComparison.OrdinalIgnoreCase) && string.Equals(o.ClassName, className, StringComparison.OrdinalIgnoreCase)) {
					found.Add(o);
				}
			}
			return found;
		}

		private static List<ManagementObject> Load(string file)
		{
			List<ManagementObject> list = new List<ManagementObject>();
			ManagementObject current = null;
			foreach (string raw in File.ReadAllLines(file)) {
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#")) continue;
				int eq = line.IndexOf('=');
				if (eq < 0) {
					string[] header = line.Split(new char[] {' ', '\t'}, 2, StringSplitOptions.RemoveEmptyEntries);
					current = new ManagementObject();
					current.Namespace = header[0];
					current.ClassName = header[1].Trim();
					list.Add(current);
					continue;
				}
				string name = line.Substring(0, eq).Trim();
				string text = line.Substring(eq + 1).Trim();
				object value = text;
				if (text == "True" || text == "False") value = (text == "True");
				ManagementBaseObject target = current;
				int dot = name.IndexOf('.');
				if (dot > 0) {
					string embedded = name.Substring(0, dot);
					name = name.Substring(dot + 1);
					if (!(current.GetPropertyValue(embedded) is ManagementBaseObject)) {
						current.Properties[embedded] = new ManagementBaseObject();
					}
					target = (ManagementBaseObject)current.Properties[embedded];
				}
				target.Properties[name] = value;
			}
			return list;
		}
	}
}

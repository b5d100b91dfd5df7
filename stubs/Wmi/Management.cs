// Stand-in for the monitored host's WMI service: Mono's System.Management is not implemented and no
// Windows host is here. Each host is an XML host file, <host>.xml in lower case, read at each Connect
// from the folder named by the environment variable WMI_HOSTS, else from wmi/ beside the program:
//   <host user="..." password="...">
//     <namespace name="root\cimv2"> <Win32_Processor Name="..." LoadPercentage="12"/> ... </namespace>
//     <namespace name="root\default"> <registry key="SOFTWARE\..." name="..." value="..."/> </namespace>
//   </host>
// An element in a namespace is an instance of the class it is named after; its attributes are the
// instance's properties. The registry elements are the string values that StdRegProv serves.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace System.Management
{
    public enum AuthenticationLevel { PacketPrivacy }

    public enum ImpersonationLevel { Impersonate }

    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Authority { get; set; }
        public AuthenticationLevel Authentication { get; set; }
        public ImpersonationLevel Impersonation { get; set; }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementScope
    {
        private readonly string path;
        private readonly ConnectionOptions options;
        internal XElement Namespace;

        public ManagementScope() : this(@"\root\cimv2") { }

        public ManagementScope(string path) : this(path, new ConnectionOptions()) { }

        public ManagementScope(string path, ConnectionOptions options)
        {
            this.path = path;
            this.options = options;
        }

        /// <summary>
        /// \\HOST\root\ns is the remote HOST, whose user name and password are checked; a path with no
        /// host is the local machine, served from localhost.xml.
        /// </summary>
        public void Connect()
        {
            bool remote = path.StartsWith(@"\\");
            string[] parts = path.TrimStart('\\').Split(new[] { '\\' }, 2);
            string host = remote ? parts[0] : "localhost";
            string ns = remote ? parts[1] : path.TrimStart('\\');
            string folder = Environment.GetEnvironmentVariable("WMI_HOSTS");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wmi");
            string file = Path.Combine(folder, host.ToLowerInvariant() + ".xml");
            if (!File.Exists(file))
                throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
            XElement root = XDocument.Load(file).Root;
            if (remote && ((options.Username ?? "") != ((string)root.Attribute("user") ?? "") || (options.Password ?? "") != ((string)root.Attribute("password") ?? "")))
                throw new UnauthorizedAccessException("Access is denied. (Exception from HRESULT: 0x80070005 (E_ACCESSDENIED))");
            Namespace = root.Elements("namespace").FirstOrDefault(n => string.Equals((string)n.Attribute("name"), ns, StringComparison.OrdinalIgnoreCase));
            if (Namespace == null)
                throw new ManagementException("Invalid namespace ");
        }

        internal XElement Connected()
        {
            if (Namespace == null)
                Connect();
            return Namespace;
        }
    }

    public class ObjectQuery
    {
        internal readonly string QueryString;

        public ObjectQuery(string query)
        {
            QueryString = query;
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly ManagementScope scope;
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(scope.Connected(), query.QueryString);
        }
    }

    /// <summary>The instances that a WQL query selects, found when the collection is enumerated.</summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private static readonly Regex Wql = new Regex(@"^\s*select\s+(?<columns>.+?)\s+from\s+(?<class>\w+)(\s+where\s+(?<property>\w+)\s*=\s*('(?<value>[^']*)'|(?<value>\S+)))?\s*$", RegexOptions.IgnoreCase);
        private readonly XElement ns;
        private readonly string query;

        internal ManagementObjectCollection(XElement ns, string query)
        {
            this.ns = ns;
            this.query = query;
        }

        public IEnumerator GetEnumerator()
        {
            Match wql = Wql.Match(query);
            if (!wql.Success)
                throw new ManagementException("Invalid query ");
            List<XElement> instances = ns.Elements().Where(e => e.Name.LocalName.Equals(wql.Groups["class"].Value, StringComparison.OrdinalIgnoreCase)).ToList();
            if (instances.Count == 0)
                throw new ManagementException("Invalid class ");
            string[] columns = wql.Groups["columns"].Value.Split(',').Select(c => c.Trim()).ToArray();
            List<ManagementObject> found = new List<ManagementObject>();
            foreach (XElement instance in instances)
            {
                ManagementObject mo = new ManagementObject();
                foreach (XAttribute attribute in instance.Attributes())
                    mo[attribute.Name.LocalName] = attribute.Value;
                string property = wql.Groups["property"].Value;
                if (property != "" && !string.Equals(Convert.ToString(mo[property]), wql.Groups["value"].Value, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (columns[0] != "*")
                    foreach (string name in mo.Properties.Keys.Except(columns, StringComparer.OrdinalIgnoreCase).ToList())
                        mo.Properties.Remove(name);
                found.Add(mo);
            }
            return found.GetEnumerator();
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The property's value, null when the object lacks it.</summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                return Properties.TryGetValue(propertyName, out value) ? value : null;
            }
            set { Properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
        }
    }

    public class ObjectGetOptions
    {
    }

    public class InvokeMethodOptions
    {
    }

    /// <summary>The registry provider StdRegProv, with its method GetStringValue.</summary>
    public class ManagementClass : ManagementObject
    {
        private readonly ManagementScope scope;

        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
            this.scope = scope;
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject();
        }

        /// <summary>sValue is the string value sValueName under the key sSubKeyName, null when the host has none.</summary>
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            string key = Convert.ToString(inParameters["sSubKeyName"]).TrimEnd('\\');
            string name = Convert.ToString(inParameters["sValueName"]);
            ManagementBaseObject outParameters = new ManagementBaseObject();
            outParameters["sValue"] = scope.Connected().Elements("registry")
                .Where(r => string.Equals(((string)r.Attribute("key") ?? "").TrimEnd('\\'), key, StringComparison.OrdinalIgnoreCase)
                    && string.Equals((string)r.Attribute("name"), name, StringComparison.OrdinalIgnoreCase))
                .Select(r => (string)r.Attribute("value")).FirstOrDefault();
            return outParameters;
        }
    }
}

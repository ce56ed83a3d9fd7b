// Stand-in for WMI (System.Management), a Windows host service this machine lacks. It holds only
// the members the programs call, and answers their WQL from the instances and associations in
// the XML file that the environment variable WMI_INSTANCE_FILE names:
//
//   <wmi>
//     <class name="MSStorageDriver_FailurePredictStatus" namespace="root\wmi" />   (a class with no instances)
//     <object class="Win32_DiskDrive">                                            (namespace defaults to root\cimv2)
//       <property name="DeviceID">\\.\PHYSICALDRIVE0</property>                   (type defaults to String)
//       <property name="Size" type="UInt64">500105249280</property>               (Boolean, UInt16, UInt32, UInt64, SInt32, ...)
//       <property name="Caption" null="true" />
//       <property name="IPAddress" type="String[]"><item>192.0.2.10</item></property>
//     </object>
//     <association class="Win32_DiskDriveToDiskPartition"
//       antecedent="Win32_DiskDrive.DeviceID='\\.\PHYSICALDRIVE0'" dependent="Win32_DiskPartition.DeviceID='Disk #0, Partition #0'" />
//   </wmi>
//
// Queries: "select * | p1, p2 from Class [where a = v [AND b > w ...]]" and
// "ASSOCIATORS OF {Class.key='value'} WHERE AssocClass=A Role=antecedent|dependent". As with
// WMI, errors (a missing file, an unknown class) surface when the result is enumerated.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            string name = path.Trim('\\', '/');
            Path = name.Equals("") ? @"root\cimv2" : name.Replace('/', '\\');
        }

        public string Path { get; private set; }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; set; }
    }

    public class ManagementBaseObject : Component
    {
        internal readonly string ClassName;
        internal readonly Dictionary<string, object> Properties;

        internal ManagementBaseObject(string className, Dictionary<string, object> properties)
        {
            ClassName = className;
            Properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!Properties.TryGetValue(propertyName, out value))
                {
                    throw new ManagementException("Not found");
                }

                return value;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string className, Dictionary<string, object> properties) : base(className, properties) { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly Func<List<ManagementObject>> run;
        private List<ManagementObject> results;

        internal ManagementObjectCollection(Func<List<ManagementObject>> run)
        {
            this.run = run;
        }

        public int Count
        {
            get { return Results.Count; }
        }

        private List<ManagementObject> Results
        {
            get { return results ?? (results = run()); }
        }

        public IEnumerator GetEnumerator()
        {
            return Results.GetEnumerator();
        }

        public void Dispose()
        {
            results = null;
        }
    }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            Scope = scope;
            Query = query;
        }

        public ManagementScope Scope { get; set; }

        public ObjectQuery Query { get; set; }

        public ManagementObjectCollection Get()
        {
            string nameSpace = Scope.Path, query = Query.QueryString;
            return new ManagementObjectCollection(() => InstanceFile.Run(nameSpace, query));
        }
    }

    internal static class InstanceFile
    {
        public const string Variable = "WMI_INSTANCE_FILE";

        private static readonly Regex Select = new Regex(@"^\s*select\s+(?<props>.+?)\s+from\s+(?<class>\w+)(\s+where\s+(?<where>.+?))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Associators = new Regex(@"^\s*associators\s+of\s+\{(?<class>\w+)\.(?<key>\w+)='(?<value>.*)'\}\s+where\s+assocclass\s*=\s*(?<assoc>\w+)\s+role\s*=\s*(?<role>\w+)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Condition = new Regex(@"^\s*(?<prop>\w+)\s*(?<op><>|!=|>=|<=|=|>|<)\s*(?<value>'(?:[^'\\]|\\.)*'|\S+)\s*$", RegexOptions.Singleline);
        private static readonly Regex Path = new Regex(@"^(?<class>\w+)\.(?<key>\w+)='(?<value>.*)'$", RegexOptions.Singleline);

        public static List<ManagementObject> Run(string nameSpace, string query)
        {
            XElement root = Load();
            Match select = Select.Match(query), associators = Associators.Match(query);
            if (select.Success)
            {
                List<ManagementObject> objects = Instances(root, nameSpace, select.Groups["class"].Value);
                if (select.Groups["where"].Success)
                {
                    List<Match> conditions = Regex.Split(select.Groups["where"].Value, @"\s+and\s+(?=(?:[^']*'[^']*')*[^']*$)", RegexOptions.IgnoreCase)
                        .Select(c => Condition.Match(c)).ToList();
                    if (conditions.Any(c => !c.Success))
                    {
                        throw new ManagementException("Invalid query");
                    }

                    objects = objects.Where(o => conditions.All(c => Matches(o, c))).ToList();
                }

                string props = select.Groups["props"].Value.Trim();
                if (!props.Equals("*"))
                {
                    string[] names = props.Split(',').Select(p => p.Trim()).ToArray();
                    objects = objects.Select(o => new ManagementObject(o.ClassName, names.ToDictionary(n => n, n => o[n], StringComparer.OrdinalIgnoreCase))).ToList();
                }

                return objects;
            }

            if (associators.Success)
            {
                string sourceClass = associators.Groups["class"].Value, key = associators.Groups["key"].Value, value = associators.Groups["value"].Value;
                string assocClass = associators.Groups["assoc"].Value, role = associators.Groups["role"].Value.ToLowerInvariant();
                if (!role.Equals("antecedent") && !role.Equals("dependent"))
                {
                    throw new ManagementException("Invalid query");
                }

                string other = role.Equals("antecedent") ? "dependent" : "antecedent";
                List<ManagementObject> result = new List<ManagementObject>();
                foreach (XElement association in root.Elements("association").Where(a => Same((string)a.Attribute("class"), assocClass)))
                {
                    Match from = Path.Match((string)association.Attribute(role) ?? ""), to = Path.Match((string)association.Attribute(other) ?? "");
                    if (from.Success && to.Success && Same(from.Groups["class"].Value, sourceClass) && Same(from.Groups["key"].Value, key) && from.Groups["value"].Value.Equals(value, StringComparison.OrdinalIgnoreCase))
                    {
                        result.AddRange(Instances(root, nameSpace, to.Groups["class"].Value)
                            .Where(o => o.Properties.ContainsKey(to.Groups["key"].Value) && string.Equals(Convert.ToString(o[to.Groups["key"].Value], CultureInfo.InvariantCulture), to.Groups["value"].Value, StringComparison.OrdinalIgnoreCase)));
                    }
                }

                return result;
            }

            throw new ManagementException("Invalid query");
        }

        private static XElement Load()
        {
            string file = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                throw new ManagementException("Invalid namespace: no WMI instance file (set " + Variable + ")");
            }

            return XDocument.Load(file).Root;
        }

        private static List<ManagementObject> Instances(XElement root, string nameSpace, string className)
        {
            Func<XElement, bool> inScope = e => Same((string)e.Attribute("namespace") ?? @"root\cimv2", nameSpace);
            List<XElement> objects = root.Elements("object").Where(e => inScope(e) && Same((string)e.Attribute("class"), className)).ToList();
            if (objects.Count == 0 && !root.Elements("class").Any(e => inScope(e) && Same((string)e.Attribute("name"), className)))
            {
                throw new ManagementException("Invalid class");
            }

            return objects.Select(e => new ManagementObject(className, e.Elements("property").ToDictionary(
                p => (string)p.Attribute("name"), p => Typed(p), StringComparer.OrdinalIgnoreCase))).ToList();
        }

        private static object Typed(XElement property)
        {
            if ((string)property.Attribute("null") == "true")
            {
                return null;
            }

            string text = property.Value;
            switch (((string)property.Attribute("type") ?? "String").ToLowerInvariant())
            {
                case "boolean": return bool.Parse(text);
                case "uint8": return byte.Parse(text, CultureInfo.InvariantCulture);
                case "uint16": return ushort.Parse(text, CultureInfo.InvariantCulture);
                case "sint16": return short.Parse(text, CultureInfo.InvariantCulture);
                case "uint32": return uint.Parse(text, CultureInfo.InvariantCulture);
                case "sint32": return int.Parse(text, CultureInfo.InvariantCulture);
                case "uint64": return ulong.Parse(text, CultureInfo.InvariantCulture);
                case "sint64": return long.Parse(text, CultureInfo.InvariantCulture);
                case "real64": return double.Parse(text, CultureInfo.InvariantCulture);
                case "string[]": return property.Elements("item").Select(i => i.Value).ToArray();
                default: return text;
            }
        }

        private static bool Matches(ManagementObject o, Match condition)
        {
            object actual;
            if (!o.Properties.TryGetValue(condition.Groups["prop"].Value, out actual) || actual == null)
            {
                return false;
            }

            string raw = condition.Groups["value"].Value, op = condition.Groups["op"].Value;
            int compared;
            double left, right;
            if (raw.StartsWith("'"))
            {
                string text = Regex.Replace(raw.Substring(1, raw.Length - 2), @"\\(.)", "$1");
                compared = string.Compare(Convert.ToString(actual, CultureInfo.InvariantCulture), text, StringComparison.OrdinalIgnoreCase);
            }
            else if (actual is bool)
            {
                compared = ((bool)actual).CompareTo(bool.Parse(raw));
            }
            else if (double.TryParse(Convert.ToString(actual, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out left)
                && double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out right))
            {
                compared = left.CompareTo(right);
            }
            else
            {
                compared = string.Compare(Convert.ToString(actual, CultureInfo.InvariantCulture), raw, StringComparison.OrdinalIgnoreCase);
            }

            switch (op)
            {
                case "=": return compared == 0;
                case ">": return compared > 0;
                case "<": return compared < 0;
                case ">=": return compared >= 0;
                case "<=": return compared <= 0;
                default: return compared != 0;
            }
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}

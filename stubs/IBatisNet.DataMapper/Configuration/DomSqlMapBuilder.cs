// Stand-in for iBATIS.NET (IBatisNet.DataMapper.Configuration): reads SqlMap.config and
// providers.config from the start folder, loads the embedded statement maps and sets up the
// ADO.NET provider, which is loaded by type name.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Security;
using System.Text.RegularExpressions;
using System.Xml;
using IBatisNet.Common;

namespace IBatisNet.DataMapper.Configuration
{
    public class DomSqlMapBuilder
    {
        /// <summary>Values for the ${name} placeholders of SqlMap.config.</summary>
        public NameValueCollection Properties { get; set; }

        public SqlMapper Configure(string resource)
        {
            XmlDocument config = Load(resource);
            XmlElement provider = First(config, "provider");
            XmlElement dataSource = First(config, "dataSource");
            XmlElement providers = First(config, "providers");
            string providerName = provider.GetAttribute("name");

            XmlElement entry = null;
            foreach (XmlElement candidate in Load(providers.GetAttribute("resource")).GetElementsByTagName("provider"))
            {
                if (candidate.GetAttribute("name") == providerName && candidate.GetAttribute("enabled") != "false")
                {
                    entry = candidate;
                }
            }
            if (entry == null)
            {
                throw new DataMapperException("providers.config has no enabled provider named '" + providerName + "'.");
            }
            Type connectionType = Type.GetType(entry.GetAttribute("connectionClass") + ", " + entry.GetAttribute("assemblyName"), true);
            string prefix = entry.HasAttribute("parameterPrefix") ? entry.GetAttribute("parameterPrefix") : "@";

            Dictionary<string, MappedStatement> statements = new Dictionary<string, MappedStatement>();
            foreach (XmlElement sqlMap in config.GetElementsByTagName("sqlMap"))
            {
                // Only embedded maps are read. A sqlMap given by resource or url has no comma here
                // and throws, whereas iBATIS.NET loads those too.
                string embedded = sqlMap.GetAttribute("embedded");
                int comma = embedded.LastIndexOf(',');
                if (comma < 0)
                {
                    throw new DataMapperException("sqlMap needs embedded=\"resource, assembly\": '" + embedded + "'.");
                }
                LoadMap(embedded.Substring(0, comma).Trim(), FindAssembly(embedded.Substring(comma + 1).Trim()), statements);
            }
            return new SqlMapper(new DataSource(dataSource.GetAttribute("connectionString")), connectionType, prefix, statements);
        }

        private static void LoadMap(string resourceName, Assembly assembly, Dictionary<string, MappedStatement> statements)
        {
            XmlDocument map = new XmlDocument();
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new DataMapperException("Assembly '" + assembly.GetName().Name + "' has no resource '" + resourceName + "'.");
                }
                map.Load(stream);
            }
            // Only these four statement kinds are read. iBATIS.NET also reads statement and
            // procedure elements, which this stub skips.
            foreach (XmlNode node in map.DocumentElement.SelectNodes("//*[local-name()='select' or local-name()='insert' or local-name()='update' or local-name()='delete']"))
            {
                MappedStatement statement = new MappedStatement((XmlElement)node, assembly);
                if (statements.ContainsKey(statement.Id))
                {
                    throw new DataMapperException("Statement '" + statement.Id + "' is defined twice (" + resourceName + ").");
                }
                statements.Add(statement.Id, statement);
            }
        }

        private static Assembly FindAssembly(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name == name)
                {
                    return assembly;
                }
            }
            return Assembly.Load(name);
        }

        /// <summary>Loads a file of the start folder with the ${name} properties filled in.</summary>
        private XmlDocument Load(string file)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            string text = Regex.Replace(File.ReadAllText(path), @"\$\{(\w+)\}", match =>
            {
                string value = Properties == null ? null : Properties[match.Groups[1].Value];
                return value == null ? match.Value : SecurityElement.Escape(value);
            });
            XmlDocument document = new XmlDocument();
            document.LoadXml(text);
            return document;
        }

        private static XmlElement First(XmlDocument document, string name)
        {
            XmlElement element = document.GetElementsByTagName(name)[0] as XmlElement;
            if (element == null)
            {
                throw new DataMapperException("SqlMap.config has no <" + name + "> element.");
            }
            return element;
        }
    }
}

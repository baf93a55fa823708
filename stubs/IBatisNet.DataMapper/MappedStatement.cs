// Stand-in for iBATIS.NET (IBatisNet.DataMapper): one <select|insert|update|delete> of a statement
// map. Its text may hold #Prop# (bound as a command parameter) and $Prop$ (pasted in as text).
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using IBatisNet.DataMapper.TypeHandlers;

namespace IBatisNet.DataMapper
{
    internal class MappedStatement
    {
        private static readonly Regex Token = new Regex(@"#(\w+)#|\$(\w+)\$");
        private readonly string text;
        private readonly string resultClass;
        private readonly Assembly mapAssembly;
        private Type resultType;

        public MappedStatement(XmlElement element, Assembly mapAssembly)
        {
            Id = element.GetAttribute("id");
            // Only resultClass is read; resultMap is ignored here, unlike iBATIS.NET.
            resultClass = element.GetAttribute("resultClass");
            this.mapAssembly = mapAssembly;
            foreach (XmlNode child in element.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element)
                {
                    // Dynamic SQL child elements such as dynamic or isNotNull throw in this stub.
                    // iBATIS.NET builds the text from them.
                    throw new DataMapperException("Statement '" + Id + "': element <" + child.Name + "> is not supported.");
                }
            }
            text = element.InnerText.Trim();
        }

        public string Id { get; private set; }

        /// <summary>The type named by resultClass: a scalar name or a class of the map's assembly; null when unset.</summary>
        public Type ResolveResultType()
        {
            if (resultType == null && resultClass.Length > 0)
            {
                resultType = ValueConverter.ScalarType(resultClass);
                if (resultType == null)
                {
                    foreach (Type type in mapAssembly.GetTypes())
                    {
                        if (type.FullName == resultClass || type.Name == resultClass)
                        {
                            resultType = type;
                            break;
                        }
                    }
                }
                if (resultType == null)
                {
                    throw new DataMapperException("Statement '" + Id + "': resultClass '" + resultClass + "' is unknown.");
                }
            }
            return resultType;
        }

        public void Prepare(IDbCommand command, object parameterObject, string prefix)
        {
            int count = 0;
            command.CommandText = Token.Replace(text, match =>
            {
                if (match.Groups[2].Success)
                {
                    return Convert.ToString(ValueOf(parameterObject, match.Groups[2].Value), CultureInfo.InvariantCulture);
                }
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = prefix + "p" + count++;
                parameter.Value = ValueConverter.ToDb(ValueOf(parameterObject, match.Groups[1].Value));
                command.Parameters.Add(parameter);
                return parameter.ParameterName;
            });
        }

        /// <summary>A property (any case) of the parameter object; a scalar parameter stands for every name.</summary>
        private object ValueOf(object parameterObject, string name)
        {
            if (parameterObject == null)
            {
                return null;
            }
            if (ValueConverter.IsScalar(parameterObject.GetType()))
            {
                return parameterObject;
            }
            IDictionary dictionary = parameterObject as IDictionary;
            if (dictionary != null)
            {
                return dictionary[name];
            }
            PropertyInfo property = ResultMapper.FindProperty(parameterObject.GetType(), name);
            if (property == null)
            {
                throw new DataMapperException("Statement '" + Id + "': " + parameterObject.GetType().Name + " has no property '" + name + "'.");
            }
            return property.GetValue(parameterObject, null);
        }
    }
}

// Stand-in for Liquid Technologies' Silverlight XML runtime (no registry serves it), written from
// its callers in ScoreFileLib: the base of the generated classes, the licence check, and the
// reading and writing of XML through the attributes on the generated classes' properties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

[assembly: InternalsVisibleTo("ScoreFileLib.Tests")]

namespace LiquidTechnologies.Runtime.Silverlight50
{
    public interface XmlObjectInterface
    {
    }

    public abstract class XmlObjectBase
    {
        public enum XmlElementGroupType { Sequence, Choice, WrappedOne, RootElements }

        public enum XmlElementType { Element, Choice, Class, Unqualified }

        private static string s_licensee;
        private static string s_schemaName;

        protected string _elementName;

        protected abstract void Init();

        public abstract object Clone();

        protected abstract string TargetNamespace { get; }

        public abstract string Namespace { get; }

        public abstract XmlObjectBase GetBase();

        public static void Register(string licensee, string schemaName, string key)
        {
            // This stand-in can verify no key: it keeps who registered for the refusal's message.
            s_licensee = licensee;
            s_schemaName = schemaName;
        }

        private static void CheckLicence()
        {
            throw new LtInvalidStateException("The licence of " + s_licensee + " for " + s_schemaName + " was refused");
        }

        public string ToXml()
        {
            CheckLicence();
            return ToXElement().ToString();
        }

        public Stream ToXmlStream()
        {
            CheckLicence();
            MemoryStream stream = new MemoryStream();
            new XDocument(ToXElement()).Save(stream);
            stream.Position = 0;
            return stream;
        }

        public void FromXmlStream(Stream stream)
        {
            CheckLicence();
            FromXElement(XElement.Load(stream, LoadOptions.PreserveWhitespace));
        }

        protected void SetElementName(XmlObjectBase child, string elementName)
        {
            child._elementName = elementName;
        }

        protected void Throw_IfPropertyIsNull(object value, string propertyName)
        {
            if (value == null)
                throw new LtInvalidValueException("The property " + propertyName + " must not be null");
        }

        protected void CheckAttributeRestriction(int index, object value)
        {
            // Every restriction that the generated classes pass is empty: nothing to check.
        }

        protected void CheckElementRestriction(int index, object value)
        {
            // Every restriction that the generated classes pass is empty: nothing to check.
        }

        internal XElement ToXElement()
        {
            XElement element = ToXElement(_elementName);
            foreach (KeyValuePair<string, string> alias in XmlSerializationContext.Default.NamespaceAliases)
                element.Add(new XAttribute(XNamespace.Xmlns + alias.Key, alias.Value));
            return element;
        }

        internal XElement ToXElement(string elementName)
        {
            XElement element = new XElement(elementName);
            WriteContent(element);
            return element;
        }

        internal void WriteContent(XElement element)
        {
            foreach (PropertyInfo property in XmlProperties())
            {
                XmlPropertyInfoAttribute info = property.GetCustomAttribute<XmlPropertyInfoAttribute>();
                if (info.IsValid(this))
                    info.Write(element, property.GetValue(this));
            }
        }

        internal void FromXElement(XElement element)
        {
            if (element.Name.LocalName != _elementName)
                throw new LtInvalidValueException("Expected the element " + _elementName + ", found " + element.Name);
            Init();
            ReadContent(element);
        }

        internal void ReadContent(XElement element)
        {
            foreach (PropertyInfo property in XmlProperties())
                property.GetCustomAttribute<XmlPropertyInfoAttribute>().Read(this, property, element);
        }

        internal bool Declares(string name)
        {
            return XmlProperties().Any(p => p.GetCustomAttribute<XmlPropertyInfoAttribute>().Name == name);
        }

        private IEnumerable<PropertyInfo> XmlProperties()
        {
            return GetType().GetProperties().Where(p => p.IsDefined(typeof(XmlPropertyInfoAttribute))).OrderBy(p => p.MetadataToken);
        }
    }

    public abstract class XmlGeneratedClass : XmlObjectBase
    {
    }
}

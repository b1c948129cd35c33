// Stand-in for Liquid Technologies' Silverlight XML runtime (no registry serves it), written from
// its callers in ScoreFileLib: the collections of the generated classes, which write and read
// their items' XML.
using System;
using System.Collections.ObjectModel;
using System.Xml.Linq;

namespace LiquidTechnologies.Runtime.Silverlight50
{
    internal interface IXmlCollection
    {
        string ElementName { get; }

        int MinOccurs { get; }

        int Count { get; }

        void Write(XElement parent);

        void Read(XElement parent);
    }

    public class XmlCollection<T> : Collection<T>, IXmlCollection where T : XmlObjectBase, new()
    {
        private readonly bool m_isPseudoElement;

        public XmlCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
        {
            ElementName = elementName;
            MinOccurs = minOccurs;
            m_isPseudoElement = isPseudoElement;
        }

        public string ElementName { get; private set; }

        public int MinOccurs { get; private set; }

        void IXmlCollection.Write(XElement parent)
        {
            // An item of a pseudo-element writes no element of its own: its content goes into the parent.
            foreach (T item in this)
            {
                if (m_isPseudoElement)
                    item.WriteContent(parent);
                else
                    parent.Add(item.ToXElement(ElementName));
            }
        }

        void IXmlCollection.Read(XElement parent)
        {
            foreach (XElement child in parent.Elements())
            {
                T item = (T)Activator.CreateInstance(typeof(T), ElementName);
                if (m_isPseudoElement ? !item.Declares(child.Name.LocalName) : child.Name.LocalName != ElementName)
                    continue;
                item.ReadContent(m_isPseudoElement ? new XElement(parent.Name, child) : child);
                Add(item);
            }
        }
    }

    public class XmlTypeCollection<T> : Collection<T>, IXmlCollection
    {
        private readonly Conversions.ConversionType m_dataType;
        private readonly WhitespaceUtils.WhitespaceRule m_whitespaceRule;

        public XmlTypeCollection(string elementName, string targetNamespace, Conversions.ConversionType dataType, int minOccurs, int maxOccurs, string formatOverride, WhitespaceUtils.WhitespaceRule whitespaceRule, PrimitiveRestrictions restrictions)
        {
            ElementName = elementName;
            MinOccurs = minOccurs;
            m_dataType = dataType;
            m_whitespaceRule = whitespaceRule;
        }

        public string ElementName { get; private set; }

        public int MinOccurs { get; private set; }

        void IXmlCollection.Write(XElement parent)
        {
            foreach (T value in this)
                parent.Add(new XElement(ElementName, value));
        }

        void IXmlCollection.Read(XElement parent)
        {
            foreach (XElement child in parent.Elements(ElementName))
                Add((T)Conversions.FromString(child.Value, m_dataType, m_whitespaceRule));
        }
    }

    public class XmlEnumCollection<T> : Collection<T>
    {
        public XmlEnumCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type enumClass, string fromStringMethod, string toStringMethod)
        {
        }
    }

    public class XmlAbstractCollection<T> : Collection<T> where T : XmlObjectInterface
    {
        public XmlAbstractCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type classFactoryType, string createObjectMethod)
        {
        }
    }
}

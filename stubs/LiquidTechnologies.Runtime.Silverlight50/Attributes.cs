// Stand-in for Liquid Technologies' Silverlight XML runtime (no registry serves it), written from
// its callers in ScoreFileLib: the attributes on the generated classes, each of which writes and
// reads the XML of the property that it stands on.
using System;
using System.Reflection;
using System.Xml.Linq;

namespace LiquidTechnologies.Runtime.Silverlight50
{
    [AttributeUsage(AttributeTargets.Class)]
    public class XmlObjectInfoAttribute : Attribute
    {
        public XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType groupType, XmlObjectBase.XmlElementType elementType, string elementName, string targetNamespace, bool isElement, bool implementsInterface, Conversions.ConversionType conversionType, string formatOverride, bool isMixed)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public abstract class XmlPropertyInfoAttribute : Attribute
    {
        protected XmlPropertyInfoAttribute(string name, string isValidPropertyName)
        {
            Name = name;
            IsValidPropertyName = isValidPropertyName;
        }

        public string Name { get; private set; }

        public string IsValidPropertyName { get; private set; }

        internal bool IsValid(XmlObjectBase owner)
        {
            return IsValidPropertyName == null || (bool)owner.GetType().GetProperty(IsValidPropertyName).GetValue(owner);
        }

        internal abstract void Write(XElement element, object value);

        internal abstract void Read(XmlObjectBase owner, PropertyInfo property, XElement element);
    }

    public abstract class XmlAttributeInfoAttribute : XmlPropertyInfoAttribute
    {
        protected XmlAttributeInfoAttribute(string name, string isValidPropertyName)
            : base(name, isValidPropertyName)
        {
        }

        internal abstract object FromString(string value);

        internal abstract object ToXmlValue(object value);

        internal override void Write(XElement element, object value)
        {
            element.Add(new XAttribute(Name, ToXmlValue(value)));
        }

        internal override void Read(XmlObjectBase owner, PropertyInfo property, XElement element)
        {
            XAttribute attribute = element.Attribute(Name);
            if (attribute != null)
                property.SetValue(owner, FromString(attribute.Value));
            else if (IsValidPropertyName == null)
                throw new LtInvalidValueException("The mandatory attribute " + Name + " is missing from the element " + element.Name);
        }
    }

    public class AttributeInfoPrimitiveAttribute : XmlAttributeInfoAttribute
    {
        public AttributeInfoPrimitiveAttribute(string name, string targetNamespace, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule whitespaceRule, string defaultValue, params string[] restrictions)
            : this(name, targetNamespace, null, dataType, formatOverride, whitespaceRule, defaultValue, restrictions)
        {
        }

        public AttributeInfoPrimitiveAttribute(string name, string targetNamespace, string isValidPropertyName, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule whitespaceRule, string defaultValue, params string[] restrictions)
            : base(name, isValidPropertyName)
        {
            DataType = dataType;
            WhitespaceRule = whitespaceRule;
        }

        public Conversions.ConversionType DataType { get; private set; }

        public WhitespaceUtils.WhitespaceRule WhitespaceRule { get; private set; }

        internal override object FromString(string value)
        {
            return Conversions.FromString(value, DataType, WhitespaceRule);
        }

        internal override object ToXmlValue(object value)
        {
            return value;
        }
    }

    public class AttributeInfoEnumAttribute : XmlAttributeInfoAttribute
    {
        public AttributeInfoEnumAttribute(string name, string targetNamespace, Type enumClass, string fromStringMethod, string toStringMethod, string isValidPropertyName)
            : base(name, isValidPropertyName)
        {
            EnumClass = enumClass;
            FromStringMethod = fromStringMethod;
            ToStringMethod = toStringMethod;
        }

        public Type EnumClass { get; private set; }

        public string FromStringMethod { get; private set; }

        public string ToStringMethod { get; private set; }

        internal override object FromString(string value)
        {
            return EnumClass.GetMethod(FromStringMethod).Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { value }, null);
        }

        internal override object ToXmlValue(object value)
        {
            return EnumClass.GetMethod(ToStringMethod).Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { value }, null);
        }
    }

    public class ElementInfoSeqPrimOptAttribute : XmlPropertyInfoAttribute
    {
        public ElementInfoSeqPrimOptAttribute(string name, string targetNamespace, string isValidPropertyName, string defaultValue, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule whitespaceRule, params string[] restrictions)
            : base(name, isValidPropertyName)
        {
            DataType = dataType;
            WhitespaceRule = whitespaceRule;
        }

        public Conversions.ConversionType DataType { get; private set; }

        public WhitespaceUtils.WhitespaceRule WhitespaceRule { get; private set; }

        internal override void Write(XElement element, object value)
        {
            element.Add(new XElement(Name, value));
        }

        internal override void Read(XmlObjectBase owner, PropertyInfo property, XElement element)
        {
            XElement child = element.Element(Name);
            if (child != null)
                property.SetValue(owner, Conversions.FromString(child.Value, DataType, WhitespaceRule));
        }
    }

    public abstract class ElementInfoClsAttribute : XmlPropertyInfoAttribute
    {
        protected ElementInfoClsAttribute(string name, Type classType, bool isMandatory)
            : base(name, null)
        {
            ClassType = classType;
            IsMandatory = isMandatory;
        }

        public Type ClassType { get; private set; }

        public bool IsMandatory { get; private set; }

        internal override void Write(XElement element, object value)
        {
            if (value != null)
                element.Add(((XmlObjectBase)value).ToXElement(Name));
        }

        internal override void Read(XmlObjectBase owner, PropertyInfo property, XElement element)
        {
            XElement child = element.Element(Name);
            if (child == null && IsMandatory)
                throw new LtInvalidValueException("The mandatory element " + Name + " is missing from the element " + element.Name);
            if (child == null)
                return;
            XmlObjectBase value = (XmlObjectBase)Activator.CreateInstance(ClassType, Name);
            value.ReadContent(child);
            property.SetValue(owner, value);
        }
    }

    public class ElementInfoSeqClsMndAttribute : ElementInfoClsAttribute
    {
        public ElementInfoSeqClsMndAttribute(string name, string targetNamespace, XmlObjectBase.XmlElementType elementType, Type classType, bool isClass)
            : base(name, classType, true)
        {
        }
    }

    public class ElementInfoSeqClsOptAttribute : ElementInfoClsAttribute
    {
        public ElementInfoSeqClsOptAttribute(string name, string targetNamespace, XmlObjectBase.XmlElementType elementType, Type classType)
            : base(name, classType, false)
        {
        }
    }

    public class ElementInfoChoiceClsOptAttribute : ElementInfoClsAttribute
    {
        public ElementInfoChoiceClsOptAttribute(string name, string targetNamespace, XmlObjectBase.XmlElementType elementType, Type classType)
            : base(name, classType, false)
        {
        }
    }

    public abstract class ElementInfoColAttribute : XmlPropertyInfoAttribute
    {
        protected ElementInfoColAttribute(string name)
            : base(name, null)
        {
        }

        internal override void Write(XElement element, object value)
        {
            ((IXmlCollection)value).Write(element);
        }

        internal override void Read(XmlObjectBase owner, PropertyInfo property, XElement element)
        {
            IXmlCollection collection = (IXmlCollection)property.GetValue(owner);
            collection.Read(element);
            if (collection.Count < collection.MinOccurs)
                throw new LtInvalidValueException("The element " + element.Name + " needs at least " + collection.MinOccurs + " " + collection.ElementName);
        }
    }

    public class ElementInfoSeqClsColAttribute : ElementInfoColAttribute
    {
        public ElementInfoSeqClsColAttribute(string name, string targetNamespace, XmlObjectBase.XmlElementType elementType)
            : base(name)
        {
        }
    }

    public class ElementInfoSeqPrimColAttribute : ElementInfoColAttribute
    {
        public ElementInfoSeqPrimColAttribute(string name, string targetNamespace)
            : base(name)
        {
        }
    }
}

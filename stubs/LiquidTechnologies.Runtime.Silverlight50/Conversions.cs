// Stand-in for Liquid Technologies' Silverlight XML runtime (no registry serves it), written from
// its callers in ScoreFileLib: value conversions, whitespace rules, the serialization context
// and the runtime's exceptions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace LiquidTechnologies.Runtime.Silverlight50
{
    public static class Conversions
    {
        public enum ConversionType { none, String, Int32, ui4 }

        public static uint ui4FromString(string value, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            return (uint)FromString(value, ConversionType.ui4, whitespaceRule);
        }

        internal static object FromString(string value, ConversionType dataType, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            if (whitespaceRule == WhitespaceUtils.WhitespaceRule.Collapse)
                value = WhitespaceUtils.Collapse(value);
            switch (dataType)
            {
                case ConversionType.Int32:
                    int intValue;
                    if (int.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out intValue))
                        return intValue;
                    break;
                case ConversionType.ui4:
                    uint uintValue;
                    if (uint.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out uintValue))
                        return uintValue;
                    break;
                default:
                    return value;
            }
            throw new LtInvalidValueException("The value '" + value + "' is not a valid " + dataType);
        }
    }

    public static class WhitespaceUtils
    {
        public enum WhitespaceRule { Preserve, Collapse }

        public static string Preserve(string value)
        {
            return value;
        }

        public static string Collapse(string value)
        {
            return Regex.Replace(value, "[ \t\r\n]+", " ").Trim(' ');
        }
    }

    public class PrimitiveRestrictions
    {
        public PrimitiveRestrictions(string pattern, string totalDigits, string fractionDigits, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, string length, string minLength, string maxLength)
        {
        }
    }

    public enum SchemaType { W3C }

    public class XmlSerializationContext
    {
        public static readonly XmlSerializationContext Default = new XmlSerializationContext();

        public SchemaType SchemaType { get; set; }

        public Dictionary<string, string> NamespaceAliases { get; } = new Dictionary<string, string>();
    }

    public class LtInvalidValueException : Exception
    {
        public LtInvalidValueException(string message)
            : base(message)
        {
        }
    }

    public class LtInvalidStateException : Exception
    {
        public LtInvalidStateException(string message)
            : base(message)
        {
        }
    }
}

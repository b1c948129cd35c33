/*
 * Maps one Role attribute string to a list of EventId strings held as repeated child elements.
 * Init creates an empty string collection. Clone builds a fresh instance with its own collection
 * and adds each EventId to it in the same order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.ScoreFileLib
{
    [LiquidTechnologies.Runtime.Silverlight50.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementGroupType.RootElements, LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Unqualified, "RoleEventMapType", "", true, false, LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.none, null, false)]
    public class RoleEventMapType:XmlCommonBase
    {
    
    /// <summary>
    /// Required attribute without a validity flag; it is empty until set and reads never throw.
    /// </summary>
    protected String m_Role = "";
    protected XmlSimpleTypeCollection<String> m_EventIdCol;


        #region Constructors & Init
        public RoleEventMapType():base(){_elementName = "RoleEventMapType";Init();}
        public RoleEventMapType(String elementName):base(){_elementName = elementName;Init();}

    // initialisation
    protected override void Init() 
    {
      Registration.iRegistrationIndicator = 0;
      
      m_Role = "";
      // A new collection is made on every Init, so an instance never shares its EventId list with
      // another. Entries keep their whitespace as given.
      m_EventIdCol = new XmlSimpleTypeCollection<String>("EventId", "", LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, 0, -1, null, LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Silverlight50.PrimitiveRestrictions("", "-1", "-1", "", "", "", "", "-1", "-1", "-1"));
    }

    public override object Clone() 
    {
      RoleEventMapType o = new RoleEventMapType(_elementName);
      o.m_Role = m_Role;
      // Strings are immutable, so adding the same references gives the clone an independent list
      // without copying any text.
      foreach(String l in m_EventIdCol)
      {
        o.m_EventIdCol.Add(l);
      }
      return o;
    }

        #endregion


    #region Xml Serialisation properties and methods

    protected override String TargetNamespace
    {
	    get { return "";}
    }

    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("Role", "", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String Role
    {
      get { return m_Role;}
      // Whitespace is handled first, so the restriction check at index 0 sees the processed value.
      set { value = WhitespaceUtils.Preserve(value); CheckAttributeRestriction(0, value);m_Role = value;}
    }
    [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimCol("EventId", "")]
    public XmlSimpleTypeCollection<String> EventIdCol { get { return m_EventIdCol; } }
    public override String Namespace
    {
      get
      {
        return "";
      }
    }    

    public override XmlObjectBase GetBase()
    {
      return this;
    }


    #endregion
    
    }
}

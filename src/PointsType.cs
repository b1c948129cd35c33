/*
 * Holds one points record as XML attributes: a required integer Points and a required
 * ScoreCategoryTag string, plus an optional LessEqualTimePoints integer and an optional
 * VariableRef string. Each optional value is paired with a validity flag. Assigning the value
 * turns the flag on, reading the value while the flag is off throws LtInvalidStateException, and
 * changing the flag resets the value. Init puts all six fields back to their empty state, and
 * Clone copies them field by field, flags included.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.ScoreFileLib
{
    [LiquidTechnologies.Runtime.Silverlight50.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementGroupType.RootElements, LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Unqualified, "PointsType", "", true, false, LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.none, null, false)]
    public class PointsType:XmlCommonBase
    {
    
    /// <summary>
    /// Required attribute with no validity flag, so reads never throw; it is zero until set.
    /// </summary>
    protected Int32 m_Points = 0;
    /// <summary>
    /// Off until LessEqualTimePoints is assigned; while it is off, the LessEqualTimePoints getter
    /// throws instead of returning the stored zero.
    /// </summary>
    protected bool m_IsValidLessEqualTimePoints = false;
    protected Int32 m_LessEqualTimePoints = 0;
    protected String m_ScoreCategoryTag = "";
    protected bool m_IsValidVariableRef = false;
    protected String m_VariableRef = "";


        #region Constructors & Init
        /// <summary>
        /// The default constructor uses the type name as the element name; the other overload keeps
        /// a caller-chosen name, which Clone relies on.
        /// </summary>
        public PointsType():base(){_elementName = "PointsType";Init();}
        public PointsType(String elementName):base(){_elementName = elementName;Init();}

    // initialisation
    protected override void Init() 
    {
      Registration.iRegistrationIndicator = 0;
      
      m_Points = 0;
      m_LessEqualTimePoints = 0;
      m_IsValidLessEqualTimePoints = false;
      m_ScoreCategoryTag = "";
      m_VariableRef = "";
      m_IsValidVariableRef = false;
    }

    public override object Clone() 
    {
      // Fields are copied straight rather than through the setters, so no restriction checks run
      // and each flag comes over exactly as it is.
      PointsType o = new PointsType(_elementName);
      o.m_Points = m_Points;
      o.m_LessEqualTimePoints = m_LessEqualTimePoints;
      o.m_IsValidLessEqualTimePoints = m_IsValidLessEqualTimePoints;
      o.m_ScoreCategoryTag = m_ScoreCategoryTag;
      o.m_VariableRef = m_VariableRef;
      o.m_IsValidVariableRef = m_IsValidVariableRef;
      return o;
    }

        #endregion


    #region Xml Serialisation properties and methods

    protected override String TargetNamespace
    {
	    get { return "";}
    }

    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("Points", "", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.Int32, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Collapse, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public Int32 Points
    {
      get { return m_Points;}
      // Index 0 is this attribute's position among the class's four attributes. The restriction
      // check runs before the field is stored.
      set { CheckAttributeRestriction(0, value);m_Points = value;}
    }
    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("LessEqualTimePoints", "", "IsValidLessEqualTimePoints", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.Int32, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Collapse, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public Int32 LessEqualTimePoints
    {
      get 
      {
	      if (m_IsValidLessEqualTimePoints == false)
	      {
	        throw new LtInvalidStateException("The Property LessEqualTimePoints is not valid. Set LessEqualTimePointsValid = true");
	      }
        return m_LessEqualTimePoints;
      }
      // Assigning any value, zero included, marks the attribute valid.
      set { CheckAttributeRestriction(1, value);m_IsValidLessEqualTimePoints = true;m_LessEqualTimePoints = value;}
    }
    public bool IsValidLessEqualTimePoints
    {
      get 
      {
	        return m_IsValidLessEqualTimePoints;
      }
      set 
      {
        // Only a real change does anything. Example: with the value 7 and the flag on, setting
        // false assigns 0 through the setter, which briefly keeps the flag on, then clears the
        // flag, so a later read throws. Setting true from off stores 0 and turns the flag on.
        if (value != m_IsValidLessEqualTimePoints)
        {
          LessEqualTimePoints = 0;
	        m_IsValidLessEqualTimePoints = value;
        }
      }
    }
    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("ScoreCategoryTag", "", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String ScoreCategoryTag
    {
      get { return m_ScoreCategoryTag;}
      // Whitespace handling runs before the restriction check here, so the check sees the
      // processed string.
      set { value = WhitespaceUtils.Preserve(value); CheckAttributeRestriction(2, value);m_ScoreCategoryTag = value;}
    }
    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("VariableRef", "", "IsValidVariableRef", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String VariableRef
    {
      get 
      {
	      if (m_IsValidVariableRef == false)
	      {
	        throw new LtInvalidStateException("The Property VariableRef is not valid. Set VariableRefValid = true");
	      }
        return m_VariableRef;
      }
      // Here the restriction check sees the raw value and whitespace handling runs afterwards,
      // which is the opposite order to ScoreCategoryTag.
      set { CheckAttributeRestriction(3, value);value = WhitespaceUtils.Preserve(value);m_IsValidVariableRef = true;m_VariableRef = value;}
    }
    public bool IsValidVariableRef
    {
      get 
      {
	        return m_IsValidVariableRef;
      }
      set 
      {
        // Same toggle as IsValidLessEqualTimePoints, with the empty string as the reset value, so
        // the earlier reference is lost on any change of the flag.
        if (value != m_IsValidVariableRef)
        {
          VariableRef = "";
	        m_IsValidVariableRef = value;
        }
      }
    }
	
    /// <summary>
    /// This and TargetNamespace both return the empty string, in line with the unqualified element
    /// setting in the class attribute.
    /// </summary>
    public override String Namespace
    {
      get
      {
        return "";
      }
    }    

    /// <summary>
    /// Returns this instance itself, not a copy.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }


    #endregion
    
    }
}

/*
 * Describes one grade through three XML attributes, a required Grade string and the optional
 * GradeComment and GradeColor_RGB strings, plus PassLimits child elements of PercentageLimitType.
 * The optional strings follow the flag pattern: assignment sets the flag, a read with the flag off
 * throws LtInvalidStateException, and changing the flag resets the string to empty. Init builds a
 * fresh PassLimits collection. Clone copies the strings and flags, then clones each limit so the
 * copy owns its own.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.ScoreFileLib
{
    [LiquidTechnologies.Runtime.Silverlight50.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementGroupType.RootElements, LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Unqualified, "ScoreCategoryGradeType", "", true, false, LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.none, null, false)]
    public class ScoreCategoryGradeType:XmlCommonBase
    {
    
    /// <summary>
    /// Required attribute without a flag; reads never throw and return the empty string until it is
    /// set.
    /// </summary>
    protected String m_Grade = "";
    protected bool m_IsValidGradeComment = false;
    protected String m_GradeComment = "";
    protected bool m_IsValidGradeColor_RGB = false;
    protected String m_GradeColor_RGB = "";
    /// <summary>
    /// Created for each instance in Init and exposed read-only through PassLimitsCol.
    /// </summary>
    protected XmlObjectCollection<PercentageLimitType> m_PassLimitsCol;


        #region Constructors & Init
        public ScoreCategoryGradeType():base(){_elementName = "ScoreCategoryGradeType";Init();}
        public ScoreCategoryGradeType(String elementName):base(){_elementName = elementName;Init();}

    // initialisation
    protected override void Init() 
    {
      Registration.iRegistrationIndicator = 0;
      
      m_Grade = "";
      m_GradeComment = "";
      m_IsValidGradeComment = false;
      m_GradeColor_RGB = "";
      m_IsValidGradeColor_RGB = false;
      m_PassLimitsCol = new XmlObjectCollection<PercentageLimitType>("PassLimits", "", 1, -1, false);
    }

    public override object Clone() 
    {
      // Keeps the element name; the constructor's Init gives the copy an empty PassLimits
      // collection for the loop to fill.
      ScoreCategoryGradeType o = new ScoreCategoryGradeType(_elementName);
      o.m_Grade = m_Grade;
      o.m_GradeComment = m_GradeComment;
      o.m_IsValidGradeComment = m_IsValidGradeComment;
      o.m_GradeColor_RGB = m_GradeColor_RGB;
      o.m_IsValidGradeColor_RGB = m_IsValidGradeColor_RGB;
      // Deep copy: each limit is cloned, so changing a limit in the copy does not affect this
      // instance.
      foreach(PercentageLimitType l in m_PassLimitsCol)
      {
        o.m_PassLimitsCol.Add((PercentageLimitType)l.Clone());
      }
      return o;
    }

        #endregion


    #region Xml Serialisation properties and methods

    protected override String TargetNamespace
    {
	    get { return "";}
    }

    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("Grade", "", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String Grade
    {
      get { return m_Grade;}
      // Whitespace handling runs before the restriction check at index 0, unlike the two optional
      // attributes below, whose check sees the raw string.
      set { value = WhitespaceUtils.Preserve(value); CheckAttributeRestriction(0, value);m_Grade = value;}
    }
    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("GradeComment", "", "IsValidGradeComment", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String GradeComment
    {
      get 
      {
	      if (m_IsValidGradeComment == false)
	      {
	        throw new LtInvalidStateException("The Property GradeComment is not valid. Set GradeCommentValid = true");
	      }
        return m_GradeComment;
      }
      set { CheckAttributeRestriction(1, value);value = WhitespaceUtils.Preserve(value);m_IsValidGradeComment = true;m_GradeComment = value;}
    }
    public bool IsValidGradeComment
    {
      get 
      {
	        return m_IsValidGradeComment;
      }
      set 
      {
        // Example: with GradeComment set to some text, setting false stores the empty string
        // through the setter and then clears the flag, so a later read throws until a value is
        // assigned again.
        if (value != m_IsValidGradeComment)
        {
          GradeComment = "";
	        m_IsValidGradeComment = value;
        }
      }
    }
    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("GradeColor_RGB", "", "IsValidGradeColor_RGB", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String GradeColor_RGB
    {
      get 
      {
	      if (m_IsValidGradeColor_RGB == false)
	      {
	        throw new LtInvalidStateException("The Property GradeColor_RGB is not valid. Set GradeColor_RGBValid = true");
	      }
        return m_GradeColor_RGB;
      }
      // Index 2 marks this as the third attribute. Nothing in this setter parses the string as a
      // colour; only the restriction check sees its content.
      set { CheckAttributeRestriction(2, value);value = WhitespaceUtils.Preserve(value);m_IsValidGradeColor_RGB = true;m_GradeColor_RGB = value;}
    }
    public bool IsValidGradeColor_RGB
    {
      get 
      {
	        return m_IsValidGradeColor_RGB;
      }
      set 
      {
        // Same toggle as IsValidGradeComment: any change of the flag first resets the stored
        // colour to the empty string.
        if (value != m_IsValidGradeColor_RGB)
        {
          GradeColor_RGB = "";
	        m_IsValidGradeColor_RGB = value;
        }
      }
    }
    [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqClsCol("PassLimits", "", LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Unqualified)]
    public XmlObjectCollection<PercentageLimitType> PassLimitsCol { get { return m_PassLimitsCol; } }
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

/*
 * Holds a set of score categories together with four optional title strings stored as XML
 * attributes: ScoreModelName, MetricDisplayNameTitle, MetricValueAndUnitTitle and
 * MetricCommentTitle. Each title is paired with a validity flag. Assigning a title turns its flag
 * on, reading a title whose flag is off throws LtInvalidStateException, and changing a flag resets
 * the title to the empty string. The categories are ScoreCategory child elements kept in a
 * collection that Init creates. Clone copies the titles and flags field by field and deep-copies
 * each category through its own Clone.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.ScoreFileLib
{
    [LiquidTechnologies.Runtime.Silverlight50.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementGroupType.RootElements, LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Unqualified, "ScoreCategoriesType", "", true, false, LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.none, null, false)]
    public class ScoreCategoriesType:XmlCommonBase
    {
    
    /// <summary>
    /// Starts false, so ScoreModelName cannot be read until it is assigned or this flag is switched
    /// on.
    /// </summary>
    protected bool m_IsValidScoreModelName = false;
    protected String m_ScoreModelName = "";
    protected bool m_IsValidMetricDisplayNameTitle = false;
    protected String m_MetricDisplayNameTitle = "";
    protected bool m_IsValidMetricValueAndUnitTitle = false;
    protected String m_MetricValueAndUnitTitle = "";
    protected bool m_IsValidMetricCommentTitle = false;
    protected String m_MetricCommentTitle = "";
    /// <summary>
    /// Created in Init and never replaced afterwards; callers reach it through ScoreCategoryCol.
    /// </summary>
    protected XmlObjectCollection<ScoreCategoryType> m_ScoreCategoryCol;


        #region Constructors & Init
        /// <summary>
        /// The default element name is the type name; the overload lets Clone keep whatever name
        /// this instance has.
        /// </summary>
        public ScoreCategoriesType():base(){_elementName = "ScoreCategoriesType";Init();}
        public ScoreCategoriesType(String elementName):base(){_elementName = elementName;Init();}

    // initialisation
    protected override void Init() 
    {
      Registration.iRegistrationIndicator = 0;
      
      m_ScoreModelName = "";
      m_IsValidScoreModelName = false;
      m_MetricDisplayNameTitle = "";
      m_IsValidMetricDisplayNameTitle = false;
      m_MetricValueAndUnitTitle = "";
      m_IsValidMetricValueAndUnitTitle = false;
      m_MetricCommentTitle = "";
      m_IsValidMetricCommentTitle = false;
      m_ScoreCategoryCol = new XmlObjectCollection<ScoreCategoryType>("ScoreCategory", "", 1, -1, false);
    }

    public override object Clone() 
    {
      // The new instance's Init has already built an empty category collection, which the loop
      // below fills.
      ScoreCategoriesType o = new ScoreCategoriesType(_elementName);
      o.m_ScoreModelName = m_ScoreModelName;
      o.m_IsValidScoreModelName = m_IsValidScoreModelName;
      o.m_MetricDisplayNameTitle = m_MetricDisplayNameTitle;
      o.m_IsValidMetricDisplayNameTitle = m_IsValidMetricDisplayNameTitle;
      o.m_MetricValueAndUnitTitle = m_MetricValueAndUnitTitle;
      o.m_IsValidMetricValueAndUnitTitle = m_IsValidMetricValueAndUnitTitle;
      o.m_MetricCommentTitle = m_MetricCommentTitle;
      o.m_IsValidMetricCommentTitle = m_IsValidMetricCommentTitle;
      foreach(ScoreCategoryType l in m_ScoreCategoryCol)
      {
        // Each category is cloned rather than shared, so edits to the copy's categories leave this
        // instance untouched.
        o.m_ScoreCategoryCol.Add((ScoreCategoryType)l.Clone());
      }
      return o;
    }

        #endregion


    #region Xml Serialisation properties and methods

    protected override String TargetNamespace
    {
	    get { return "";}
    }

    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("ScoreModelName", "", "IsValidScoreModelName", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String ScoreModelName
    {
      get 
      {
	      if (m_IsValidScoreModelName == false)
	      {
	        throw new LtInvalidStateException("The Property ScoreModelName is not valid. Set ScoreModelNameValid = true");
	      }
        return m_ScoreModelName;
      }
      // The restriction check at index 0 sees the raw value. Then whitespace handling runs, the
      // flag goes on and the value is stored. An empty string still counts as valid.
      set { CheckAttributeRestriction(0, value);value = WhitespaceUtils.Preserve(value);m_IsValidScoreModelName = true;m_ScoreModelName = value;}
    }
    public bool IsValidScoreModelName
    {
      get 
      {
	        return m_IsValidScoreModelName;
      }
      set 
      {
        // Toggling goes through the ScoreModelName setter first, which stores an empty string and
        // sets the flag; then the flag takes the requested value. Example: turning the flag on
        // after it was off leaves ScoreModelName readable as the empty string.
        if (value != m_IsValidScoreModelName)
        {
          ScoreModelName = "";
	        m_IsValidScoreModelName = value;
        }
      }
    }
    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("MetricDisplayNameTitle", "", "IsValidMetricDisplayNameTitle", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String MetricDisplayNameTitle
    {
      get 
      {
	      // Same guard as ScoreModelName: the stored default is not returned while the flag is
	      // off.
	      if (m_IsValidMetricDisplayNameTitle == false)
	      {
	        throw new LtInvalidStateException("The Property MetricDisplayNameTitle is not valid. Set MetricDisplayNameTitleValid = true");
	      }
        return m_MetricDisplayNameTitle;
      }
      // Index 1 is this attribute's position after ScoreModelName in the restriction checks.
      set { CheckAttributeRestriction(1, value);value = WhitespaceUtils.Preserve(value);m_IsValidMetricDisplayNameTitle = true;m_MetricDisplayNameTitle = value;}
    }
    public bool IsValidMetricDisplayNameTitle
    {
      get 
      {
	        return m_IsValidMetricDisplayNameTitle;
      }
      set 
      {
        // The reset to the empty string happens on any change of the flag, so switching it off and
        // on again loses the earlier title.
        if (value != m_IsValidMetricDisplayNameTitle)
        {
          MetricDisplayNameTitle = "";
	        m_IsValidMetricDisplayNameTitle = value;
        }
      }
    }
    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("MetricValueAndUnitTitle", "", "IsValidMetricValueAndUnitTitle", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String MetricValueAndUnitTitle
    {
      get 
      {
	      if (m_IsValidMetricValueAndUnitTitle == false)
	      {
	        throw new LtInvalidStateException("The Property MetricValueAndUnitTitle is not valid. Set MetricValueAndUnitTitleValid = true");
	      }
        return m_MetricValueAndUnitTitle;
      }
      // Index 2 follows the same order as the other titles: check, then whitespace handling, then
      // flag, then store.
      set { CheckAttributeRestriction(2, value);value = WhitespaceUtils.Preserve(value);m_IsValidMetricValueAndUnitTitle = true;m_MetricValueAndUnitTitle = value;}
    }
    public bool IsValidMetricValueAndUnitTitle
    {
      get 
      {
	        return m_IsValidMetricValueAndUnitTitle;
      }
      set 
      {
        if (value != m_IsValidMetricValueAndUnitTitle)
        {
          MetricValueAndUnitTitle = "";
	        m_IsValidMetricValueAndUnitTitle = value;
        }
      }
    }
    [LiquidTechnologies.Runtime.Silverlight50.AttributeInfoPrimitive("MetricCommentTitle", "", "IsValidMetricCommentTitle", 
      LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String, null, 
       LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public String MetricCommentTitle
    {
      get 
      {
	      if (m_IsValidMetricCommentTitle == false)
	      {
	        throw new LtInvalidStateException("The Property MetricCommentTitle is not valid. Set MetricCommentTitleValid = true");
	      }
        return m_MetricCommentTitle;
      }
      // Index 3 is the last attribute position in this class.
      set { CheckAttributeRestriction(3, value);value = WhitespaceUtils.Preserve(value);m_IsValidMetricCommentTitle = true;m_MetricCommentTitle = value;}
    }
    public bool IsValidMetricCommentTitle
    {
      get 
      {
	        return m_IsValidMetricCommentTitle;
      }
      set 
      {
        // Like the other flags, setting the value it already has leaves the title untouched.
        if (value != m_IsValidMetricCommentTitle)
        {
          MetricCommentTitle = "";
	        m_IsValidMetricCommentTitle = value;
        }
      }
    }
    /// <summary>
    /// ScoreCategory children are unqualified elements, in line with the empty Namespace and
    /// TargetNamespace of this class.
    /// </summary>
    [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqClsCol("ScoreCategory", "", LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Unqualified)]
    public XmlObjectCollection<ScoreCategoryType> ScoreCategoryCol { get { return m_ScoreCategoryCol; } }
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

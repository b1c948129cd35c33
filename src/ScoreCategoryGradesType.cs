/*
 * Wraps a collection of ScoreCategoryGradeType entries written as Grade child elements and has no
 * attributes of its own. Init builds the collection. Clone fills a new instance's collection with
 * a clone of each grade in order, so the copy shares no grade objects with the original.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.ScoreFileLib
{
    [LiquidTechnologies.Runtime.Silverlight50.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementGroupType.RootElements, LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Unqualified, "ScoreCategoryGradesType", "", true, false, LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.none, null, false)]
    public class ScoreCategoryGradesType:XmlCommonBase
    {
    
    protected XmlObjectCollection<ScoreCategoryGradeType> m_GradeCol;


        #region Constructors & Init
        public ScoreCategoryGradesType():base(){_elementName = "ScoreCategoryGradesType";Init();}
        public ScoreCategoryGradesType(String elementName):base(){_elementName = elementName;Init();}

    // initialisation
    protected override void Init() 
    {
      Registration.iRegistrationIndicator = 0;
      
      // Made on each Init. The collection object is never replaced afterwards; only its contents
      // change.
      m_GradeCol = new XmlObjectCollection<ScoreCategoryGradeType>("Grade", "", 1, -1, false);
    }

    public override object Clone() 
    {
      ScoreCategoryGradesType o = new ScoreCategoryGradesType(_elementName);
      foreach(ScoreCategoryGradeType l in m_GradeCol)
      {
        // Cloning each grade also clones that grade's PassLimits, so the whole tree is copied.
        o.m_GradeCol.Add((ScoreCategoryGradeType)l.Clone());
      }
      return o;
    }

        #endregion


    #region Xml Serialisation properties and methods

    protected override String TargetNamespace
    {
	    get { return "";}
    }

    /// <summary>
    /// Grade children are unqualified, in line with the empty namespace that both Namespace and
    /// TargetNamespace return.
    /// </summary>
    [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqClsCol("Grade", "", LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Unqualified)]
    public XmlObjectCollection<ScoreCategoryGradeType> GradeCol { get { return m_GradeCol; } }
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

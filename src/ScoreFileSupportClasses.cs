/*
 * Defines thin collection classes that forward element name, namespace, occurrence bounds and
 * conversion settings to the runtime's base collections, and AssessmentFile, the object for the
 * root element. AssessmentFile pairs its optional simple values with validity flags: reading a
 * value whose flag is false throws, and assigning a value sets the flag. Both constructors run
 * Init, which gives defaults to every field. Clone rebuilds that default state and then
 * deep-copies each value and child object. The attributes on the properties describe to the
 * runtime how each member maps to XML.
 */
using System;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.ScoreFileLib
{
/// <summary>
/// Common base class for all generated classes
/// </summary>
public abstract class XmlCommonBase : XmlGeneratedClass
{
    /// <summary>
    /// Protected, so this base is only constructed through its subclasses.
    /// </summary>
    protected XmlCommonBase()
    {
    }
}

/// <summary>
/// A collection of generated objects
/// </summary>
public class XmlObjectCollection<T> : XmlCollection<T> where T : XmlObjectBase, new()
{
    /// <summary>
    /// minOccurs and maxOccurs are passed through unchanged; AssessmentFile passes 0 and -1 for its
    /// two collections.
    /// </summary>
    public XmlObjectCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
        : base(elementName, targetNamespace, minOccurs, maxOccurs, isPseudoElement)
    {
    }
}

/// <summary>
/// A collection of objects created through the class factory
/// </summary>
public class XmlAbstractObjectCollection<T> : XmlAbstractCollection<T> where T : XmlObjectInterface
{
    /// <summary>
    /// Items are created by the method named createObjectMethod on classFactoryType rather than by
    /// a parameterless constructor.
    /// </summary>
    public XmlAbstractObjectCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type classFactoryType, string createObjectMethod)
        : base(elementName, targetNamespace, minOccurs, maxOccurs, classFactoryType, createObjectMethod)
    {
    }
}

/// <summary>
/// A collection of enumeration values
/// </summary>
public class XmlEnumTypeCollection<T> : XmlEnumCollection<T>
{
    /// <summary>
    /// Values are converted to and from text by the methods named fromStringMethod and
    /// toStringMethod on enumClass.
    /// </summary>
    public XmlEnumTypeCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type enumClass, string fromStringMethod, string toStringMethod)
        : base(elementName, targetNamespace, minOccurs, maxOccurs, enumClass, fromStringMethod, toStringMethod)
    {
    }
}

/// <summary>
/// A collection of simple typed values
/// </summary>
public class XmlSimpleTypeCollection<T> : XmlTypeCollection<T>
{
    public XmlSimpleTypeCollection(string elementName, string targetNamespace, Conversions.ConversionType dataType, int minOccurs, int maxOccurs, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, PrimitiveRestrictions primValues)
        : base(elementName, targetNamespace, dataType, minOccurs, maxOccurs, formatOverride, wsRule, primValues)
    {
    }
}

/// <summary>
/// A class for a ScoreFile xml file
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.WrappedOne, XmlObjectBase.XmlElementType.Class, "AssessmentFile", "" , true, false, Conversions.ConversionType.none, null, false)]
public class AssessmentFile : XmlCommonBase
{
    /* -------- Element data member variables --------- */
    protected bool m_IsValidVersion;
    /// <summary>
    /// Meaningful only while m_IsValidVersion is true; the same pairing holds for m_SkillsToAssess
    /// and its flag.
    /// </summary>
    protected uint m_Version;
    protected  bool m_IsValidSkillsToAssess;
    protected string m_SkillsToAssess;
    protected ScoreCategoriesType m_ScoreCategories;
    protected XmlObjectCollection<RoleEventMapType> m_RoleEventMapCol ;
    protected XmlObjectCollection<PhaseScoreType> m_ScoringRulesCol ;
    protected ScoreReportsSettingsType m_ScoreReportsSettings;
    /// <summary>
    /// Optional element; null means it is absent.
    /// </summary>
    protected OverrideMaxPointsType m_OverrideMaxPoints;


    /* ------- Constructors --------- */

    public AssessmentFile()
    {
        _elementName = "AssessmentFile";
        Init();
    }
    /* Called by generated sub class */
    public AssessmentFile(string elementName)
    {
        _elementName = elementName;
        Init();
    }

    /* ------- Initialize data members --------- */

    protected  override void Init()
    {
        Registration.iRegistrationIndicator = 0;
        // Version defaults to 1 and is marked valid, so reading it right after construction does
        // not throw.
        m_Version = Conversions.ui4FromString("1", WhitespaceUtils.WhitespaceRule.Collapse);
        m_IsValidVersion = true;
        m_SkillsToAssess = "";
        // SkillsToAssess starts invalid, so reading it throws until a value is assigned.
        m_IsValidSkillsToAssess = false;
        m_ScoreCategories = new ScoreCategoriesType("ScoreCategories");
        // Both collections start empty with bounds 0 and -1.
        m_RoleEventMapCol = new XmlObjectCollection<RoleEventMapType>("RoleEventMap", "", 0, -1, false);
        m_ScoringRulesCol = new XmlObjectCollection<PhaseScoreType>("ScoringRules", "", 0, -1, false);
        m_ScoreReportsSettings = new ScoreReportsSettingsType("ScoreReportsSettings");
        m_OverrideMaxPoints = null;
        
    }



    /* ------- Clone the object --------- */
    public override object Clone()
    {
        // This constructor runs Init, so the copy's collections start empty before the cloned
        // items are appended, and its defaults are overwritten below.
        AssessmentFile retValue = new AssessmentFile(this._elementName);

        retValue.m_Version = m_Version;
        retValue.m_IsValidVersion = m_IsValidVersion;
        retValue.m_SkillsToAssess = m_SkillsToAssess;
        retValue.m_IsValidSkillsToAssess = m_IsValidSkillsToAssess;
        // The field is reset and then cloned only when present, so a null source gives a null
        // copy.
        retValue.m_ScoreCategories = null;
        if (m_ScoreCategories != null)
        {
            retValue.m_ScoreCategories = (ScoreCategoriesType)m_ScoreCategories.Clone();
        }
        // Each item is cloned, so the copy shares no child objects with the original.
        foreach (RoleEventMapType __item in m_RoleEventMapCol)
        {
            retValue.m_RoleEventMapCol.Add((RoleEventMapType)__item.Clone());
        }
        foreach (PhaseScoreType __item in m_ScoringRulesCol)
        {
            retValue.m_ScoringRulesCol.Add((PhaseScoreType)__item.Clone());
        }
        retValue.m_ScoreReportsSettings = null;
        if (m_ScoreReportsSettings != null)
        {
            retValue.m_ScoreReportsSettings = (ScoreReportsSettingsType)m_ScoreReportsSettings.Clone();
        }
        retValue.m_OverrideMaxPoints = null;
        if (m_OverrideMaxPoints != null)
        {
            retValue.m_OverrideMaxPoints = (OverrideMaxPointsType)m_OverrideMaxPoints.Clone();
        }
        return retValue;
    }


    protected override string TargetNamespace
    {
        get
        {
            return "" ;
        }
    }

    /* ------------- Section - Attribute Properties  -------------- */

    [AttributeInfoPrimitive("Version", "", "IsValidVersion", Conversions.ConversionType.ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "1", "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public uint Version
    {
        get
        {
            if (!m_IsValidVersion)
            {
                // Throws rather than returning a default whenever the flag is false.
                throw new  LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
            }
            return m_Version ;
        }
        set
        {
            // The check runs before any field changes, so if it throws, the old value and flag
            // stay as they were.
            CheckAttributeRestriction(0, value);
            m_IsValidVersion = true ;
            m_Version = value ;
        }
    }

    public bool IsValidVersion 
    {
        get
        {
            return m_IsValidVersion ;
        }
        set
        {
            // Changing the flag first resets Version to 1 through the setter, which marks it
            // valid, and then stores the requested flag. Setting false therefore leaves 1 stored
            // but invalid, and setting the same flag again does nothing.
            if (value != m_IsValidVersion)
            {
                 Version = Conversions.ui4FromString("1", WhitespaceUtils.WhitespaceRule.Collapse);
                m_IsValidVersion = value;
            }
        }
    }
    /* ------------- Section - Element Properties  -------------- */

    [ElementInfoSeqPrimOpt("SkillsToAssess", "", "IsValidSkillsToAssess", null, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1")]
    public string SkillsToAssess
    {
        get
        {
            if (!m_IsValidSkillsToAssess)
            {
                throw new LtInvalidStateException("The Property SkillsToAssess is not valid. Set SkillsToAssessValid = true");
            }
            return m_SkillsToAssess ;
        }
        set
        {
            CheckElementRestriction(0, value);
            // Whitespace handling comes after the restriction check, so the check sees the value
            // as passed in.
            value = WhitespaceUtils.Preserve(value);
            m_IsValidSkillsToAssess = true ;
            m_SkillsToAssess = value ;
        }
    }

    public bool IsValidSkillsToAssess 
    {
        get
        {
            return m_IsValidSkillsToAssess ;
        }
        set
        {
            // As with IsValidVersion, switching the flag first stores an empty string; setting
            // true therefore yields a valid empty SkillsToAssess.
            if (value != m_IsValidSkillsToAssess)
            {
                 SkillsToAssess = "";
                m_IsValidSkillsToAssess = value;
            }
        }
    }


    [ElementInfoSeqClsMnd("ScoreCategories", "", XmlObjectBase.XmlElementType.Class, typeof(ScoreCategoriesType),true)]
    public ScoreCategoriesType ScoreCategories
    {
        get
        {
            return  m_ScoreCategories ;
        }
        set
        {
            // ScoreCategories is a mandatory element, so a null value is handed to the helper
            // along with the property name.
            Throw_IfPropertyIsNull(value, "ScoreCategories");
            if (value != null)
            {
                // Renames the assigned child to match this slot, so an object taken from another
                // element serializes here as ScoreCategories.
                SetElementName(value, "ScoreCategories");
            }
            m_ScoreCategories = value;
        }
    }

    [ElementInfoSeqClsCol("RoleEventMap", "", XmlObjectBase.XmlElementType.Class)]
    public XmlObjectCollection<RoleEventMapType> RoleEventMapCol
    {
        // There is no setter; callers add and remove items on the returned instance, and Clone
        // copies its items into a fresh one.
        get
        {
            return m_RoleEventMapCol ;
        }
    }

    [ElementInfoSeqClsCol("ScoringRules", "", XmlObjectBase.XmlElementType.Class)]
    public XmlObjectCollection<PhaseScoreType> ScoringRulesCol
    {
        get
        {
            return m_ScoringRulesCol ;
        }
    }

    [ElementInfoSeqClsMnd("ScoreReportsSettings", "", XmlObjectBase.XmlElementType.Class, typeof(ScoreReportsSettingsType),true)]
    public ScoreReportsSettingsType ScoreReportsSettings
    {
        get
        {
            return  m_ScoreReportsSettings ;
        }
        set
        {
            // Same mandatory-element handling as ScoreCategories, with the child renamed to
            // ScoreReportsSettings.
            Throw_IfPropertyIsNull(value, "ScoreReportsSettings");
            if (value != null)
            {
                SetElementName(value, "ScoreReportsSettings");
            }
            m_ScoreReportsSettings = value;
        }
    }

    [ElementInfoSeqClsOpt("OverrideMaxPoints", "", XmlObjectBase.XmlElementType.Class, typeof(OverrideMaxPointsType))]
    public OverrideMaxPointsType OverrideMaxPoints
    {
        get
        {
            return  m_OverrideMaxPoints ;
        }
        set
        {
            // Assigning null removes the optional element without renaming anything.
            if (value == null)
            {
                m_OverrideMaxPoints = null;
                return;
            }
            SetElementName(value, "OverrideMaxPoints");
            m_OverrideMaxPoints = value;
        }
    }
    public override string Namespace
    {
        get
        {
            return "";
        }
    }
    /// <summary>
    /// Returns the object itself as its own base object.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
        return this;
    }
    /* ------------- End of AssessmentFile class ----------------- */
}
}

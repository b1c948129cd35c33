/*
 * Defines three XML-bound element classes for score rules, each mapped to XML by
 * LiquidTechnologies runtime attributes. GroupScoreRuleType carries selection attributes, optional
 * comment attributes, a Scores collection and a collection of GroupScoreRuleType_Choice wrappers.
 * Each GroupScoreRuleType_Choice holds at most one of ScoreRule or OrderScoreRule and records
 * which one in _validElement. ImportantTimeRuleType carries the same comment attributes and
 * Scores, plus time tags and seconds bounds. Optional attributes pair a value field with an
 * IsValid flag: getters throw LtInvalidStateException while the flag is false, setters raise it,
 * and Clone deep-copies child elements by calling Clone on each.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.ScoreFileLib
{
	/// <summary>
	/// Group rule element: RulesToSelect and NrRulesToInclude are always readable, while Comment,
	/// NotScoringComment, CommentLevel and DisplayName are optional attributes guarded by validity
	/// flags.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"GroupScoreRuleType", "", true, false, Conversions.ConversionType.none, null, false)]
	public class GroupScoreRuleType: XmlCommonBase
	{
		/// <summary>
		/// The initializer default is assigned again in Init, so both constructors leave the same
		/// value.
		/// </summary>
		protected Zalrevel.ScoreFileLib.Enumerations.SelectInGroupEnum m_RulesToSelect = Zalrevel.ScoreFileLib.Enumerations.SelectInGroupEnum.RULES_WITH_MOST_POINTS;
		protected Int32 m_NrRulesToInclude = 0;
		/// <summary>
		/// Each m_IsValidX flag gates its m_X value: the getter of X throws while the flag is
		/// false, so the value field alone does not say whether the attribute is present.
		/// </summary>
		protected Boolean m_IsValidComment;
		protected String m_Comment;
		protected Boolean m_IsValidNotScoringComment;
		protected String m_NotScoringComment;
		protected Boolean m_IsValidCommentLevel;
		/// <summary>
		/// CommentLevel is the only optional attribute here that starts out valid, holding 0, which
		/// matches the "0" default declared on its attribute.
		/// </summary>
		protected UInt32 m_CommentLevel;
		protected Boolean m_IsValidDisplayName;
		protected String m_DisplayName;
		/// <summary>
		/// Holds the child Scores elements; the collection is created in Init and only exposed
		/// through a getter, so callers add and remove items on it directly.
		/// </summary>
		protected XmlObjectCollection<Zalrevel.ScoreFileLib.PointsType> m_ScoresCol;
		/// <summary>
		/// Wraps each score rule in a choice object, so one collection can hold a mix of ScoreRule
		/// and OrderScoreRule entries.
		/// </summary>
		protected XmlObjectCollection<Zalrevel.ScoreFileLib.GroupScoreRuleType_Choice> m_GroupScoreRuleType_ChoiceCol;

		public GroupScoreRuleType()
		{
			_elementName = "GroupScoreRuleType";
			
			// _elementName is set before Init, and Init rebuilds every field, including both
			// collections.
			Init();
        }
	
		/// <summary>
		/// Clone uses this constructor so that the copy keeps the element name of the source, not
		/// the default "GroupScoreRuleType".
		/// </summary>
		public GroupScoreRuleType(String elementName)
		{
			_elementName = elementName;

			Init();	
		}
		
		protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_RulesToSelect = Zalrevel.ScoreFileLib.Enumerations.SelectInGroupEnum.RULES_WITH_MOST_POINTS;
            m_NrRulesToInclude = 0;
            m_Comment = "";
            m_IsValidComment = false;
            m_NotScoringComment = "";
            m_IsValidNotScoringComment = false;
            // Parsing "0" with the collapse rule gives 0u, and the flag is set to true, so reading
            // CommentLevel on a fresh object returns 0 instead of throwing.
            m_CommentLevel = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidCommentLevel = true;
            m_DisplayName = "";
            m_IsValidDisplayName = false;
            // The numeric arguments for Scores are 0 and -1 with false, while the choice
            // collection below is built with 1 and -1 with true, so the runtime receives different
            // settings for the two collections.
            m_ScoresCol = new XmlObjectCollection<PointsType>("Scores", "", 0, -1, false);
            m_GroupScoreRuleType_ChoiceCol = new XmlObjectCollection<GroupScoreRuleType_Choice>("GroupScoreRuleType_Choice", "", 1, -1, true);
        }

        
		public override Object Clone()
		{
			// The new instance has already run Init, so its collections start empty and are filled
			// below. String fields are copied by reference, and .NET strings are immutable.
			GroupScoreRuleType clone = new GroupScoreRuleType(_elementName);
			clone.m_RulesToSelect = m_RulesToSelect;
			clone.m_NrRulesToInclude = m_NrRulesToInclude;
			clone.m_Comment = m_Comment;
			clone.m_IsValidComment = m_IsValidComment;
			clone.m_NotScoringComment = m_NotScoringComment;
			clone.m_IsValidNotScoringComment = m_IsValidNotScoringComment;
			clone.m_CommentLevel = m_CommentLevel;
			clone.m_IsValidCommentLevel = m_IsValidCommentLevel;
			clone.m_DisplayName = m_DisplayName;
			clone.m_IsValidDisplayName = m_IsValidDisplayName;
			// Each PointsType is cloned, not shared, so editing a child score in the copy does not
			// change the source.
			foreach ( Zalrevel.ScoreFileLib.PointsType current in  m_ScoresCol)
				clone.m_ScoresCol.Add((Zalrevel.ScoreFileLib.PointsType)current.Clone());

			foreach ( Zalrevel.ScoreFileLib.GroupScoreRuleType_Choice current in  m_GroupScoreRuleType_ChoiceCol)
				clone.m_GroupScoreRuleType_ChoiceCol.Add((Zalrevel.ScoreFileLib.GroupScoreRuleType_Choice)current.Clone());

			return clone;
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		} 
		
		/// <summary>
		/// The enum is read and written through SelectInGroupEnumFromString and
		/// SelectInGroupEnumToString on the Enumerations type. This setter calls no restriction
		/// check.
		/// </summary>
		[AttributeInfoEnum("RulesToSelect", "",typeof(Zalrevel.ScoreFileLib.Enumerations), "SelectInGroupEnumFromString", "SelectInGroupEnumToString",null )]
		 public Zalrevel.ScoreFileLib.Enumerations.SelectInGroupEnum RulesToSelect
		{
			get { return m_RulesToSelect; }
			set { m_RulesToSelect = value; }
		}
	
		[AttributeInfoPrimitive("NrRulesToInclude", "", Conversions.ConversionType.Int32, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public Int32 NrRulesToInclude
		{
			get { return m_NrRulesToInclude; }
			// The restriction index follows the declaration order of the attribute properties in
			// this class (RulesToSelect 0, NrRulesToInclude 1, Comment 2, and so on), so inserting
			// an attribute shifts the numbers that follow it.
			set { CheckAttributeRestriction(1, value); m_NrRulesToInclude = value; }
		}
	
		[AttributeInfoPrimitive("Comment", "","IsValidComment",Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public String Comment
		{
			get { if (!m_IsValidComment) throw new LtInvalidStateException("The Property Comment is not valid. Set CommentValid = true"); else return m_Comment; }
			// The raw value is checked against the restriction first, then whitespace is
			// preserved, and the flag is raised, so assigning any string, "" included, makes
			// Comment readable.
			set { CheckAttributeRestriction(2, value); value = WhitespaceUtils.Preserve( value); m_IsValidComment = true; m_Comment = value; }
		}
		public Boolean IsValidComment
		{
			get { return m_IsValidComment; }
			// This acts only when the flag changes. It first assigns "" through the Comment
			// property, which raises the flag, and then stores the requested flag. Turning it off
			// therefore leaves "" stored and unreadable, and turning it on yields "".
			set { if (value != m_IsValidComment) { Comment = ""; m_IsValidComment = value; } }
		}
	
		[AttributeInfoPrimitive("NotScoringComment", "","IsValidNotScoringComment",Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public String NotScoringComment
		{
			get { if (!m_IsValidNotScoringComment) throw new LtInvalidStateException("The Property NotScoringComment is not valid. Set NotScoringCommentValid = true"); else return m_NotScoringComment; }
			set { CheckAttributeRestriction(3, value); value = WhitespaceUtils.Preserve( value); m_IsValidNotScoringComment = true; m_NotScoringComment = value; }
		}
		public Boolean IsValidNotScoringComment
		{
			get { return m_IsValidNotScoringComment; }
			set { if (value != m_IsValidNotScoringComment) { NotScoringComment = ""; m_IsValidNotScoringComment = value; } }
		}
	
		[AttributeInfoPrimitive("CommentLevel", "","IsValidCommentLevel",Conversions.ConversionType.ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public UInt32 CommentLevel
		{
			get { if (!m_IsValidCommentLevel) throw new LtInvalidStateException("The Property CommentLevel is not valid. Set CommentLevelValid = true"); else return m_CommentLevel; }
			// The value is numeric, so no whitespace step is applied; setting it raises the
			// validity flag.
			set { CheckAttributeRestriction(4, value); m_IsValidCommentLevel = true; m_CommentLevel = value; }
		}
		public Boolean IsValidCommentLevel
		{
			get { return m_IsValidCommentLevel; }
			// Toggling resets the level to 0 through the property before the flag is stored, so
			// turning it back on later reads 0 and not the earlier level.
			set { if (value != m_IsValidCommentLevel) { CommentLevel = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse); m_IsValidCommentLevel = value; } }
		}
	
		[AttributeInfoPrimitive("DisplayName", "","IsValidDisplayName",Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public String DisplayName
		{
			get { if (!m_IsValidDisplayName) throw new LtInvalidStateException("The Property DisplayName is not valid. Set DisplayNameValid = true"); else return m_DisplayName; }
			set { CheckAttributeRestriction(5, value); value = WhitespaceUtils.Preserve( value); m_IsValidDisplayName = true; m_DisplayName = value; }
		}
		public Boolean IsValidDisplayName
		{
			get { return m_IsValidDisplayName; }
			set { if (value != m_IsValidDisplayName) { DisplayName = ""; m_IsValidDisplayName = value; } }
		}
	

		
		/// <summary>
		/// The property is read-only, so the collection instance can only be replaced by Init.
		/// </summary>
		[ElementInfoSeqClsCol("Scores", "", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<Zalrevel.ScoreFileLib.PointsType> ScoresCol 
		{
			get { return m_ScoresCol;}
		}
		
		[ElementInfoSeqClsCol("GroupScoreRuleType_Choice", "", XmlObjectBase.XmlElementType.Choice)]
		public XmlObjectCollection<Zalrevel.ScoreFileLib.GroupScoreRuleType_Choice> GroupScoreRuleType_ChoiceCol 
		{
			get { return m_GroupScoreRuleType_ChoiceCol;}
		}
	

		/// <summary>
		/// An empty string means these elements are in no XML namespace, which is consistent with
		/// TargetNamespace.
		/// </summary>
		public override String Namespace { get { return ""; } }

		/// <summary>
		/// The object returns itself as its own XmlObjectBase.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Wrapper for one entry of the group's choice collection. Only the member named in
	/// _validElement is non-null.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.Choice,"GroupScoreRuleType_Choice", "", false, false, Conversions.ConversionType.none, null, false)]
	public class GroupScoreRuleType_Choice: XmlCommonBase
	{
		protected Zalrevel.ScoreFileLib.ScoreRuleType m_ScoreRule;
		protected Zalrevel.ScoreFileLib.OrderScoreRuleType m_OrderScoreRule;

		/// <summary>
		/// Holds "" when nothing is selected, or "ScoreRule" or "OrderScoreRule", matching the
		/// element name given to the selected child.
		/// </summary>
		protected String _validElement;

		public GroupScoreRuleType_Choice()
		{
			_elementName = "GroupScoreRuleType_Choice";
			
			Init();
        }
	
		public GroupScoreRuleType_Choice(String elementName)
		{
			_elementName = elementName;

			Init();	
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_ScoreRule = null;
			m_OrderScoreRule = null;
			_validElement = "";
		}

		/// <summary>
		/// Both members are nulled on every selection, which keeps at most one choice set at a
		/// time.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_ScoreRule = null;
			m_OrderScoreRule = null;
			_validElement = selectedElement;
		}



		public override Object Clone()
		{
			GroupScoreRuleType_Choice clone = new GroupScoreRuleType_Choice(_elementName);
			clone.m_ScoreRule = null;
			// A selected child is cloned deeply. The unselected member stays null.
			if (m_ScoreRule != null) clone.m_ScoreRule = (Zalrevel.ScoreFileLib.ScoreRuleType)m_ScoreRule.Clone();
			clone.m_OrderScoreRule = null;
			if (m_OrderScoreRule != null) clone.m_OrderScoreRule = (Zalrevel.ScoreFileLib.OrderScoreRuleType)m_OrderScoreRule.Clone();
			clone._validElement = _validElement;
			return clone;
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		} 
		
		
		[ElementInfoChoiceClsOpt("ScoreRule", "", XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScoreFileLib.ScoreRuleType))]
		public Zalrevel.ScoreFileLib.ScoreRuleType ScoreRule
		{
			get { return m_ScoreRule; }
			// For example, if OrderScoreRule is set and a rule is assigned here,
			// ClearChoice("ScoreRule") drops OrderScoreRule, SetElementName renames the child to
			// "ScoreRule", and the child is stored. Assigning null clears both members and sets
			// the selection to "".
			set { ClearChoice(null == value ? "" : "ScoreRule"); if ( null == value) { m_ScoreRule = null; return;} SetElementName(value, "ScoreRule");m_ScoreRule = value; }
		}
		
		[ElementInfoChoiceClsOpt("OrderScoreRule", "", XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScoreFileLib.OrderScoreRuleType))]
		public Zalrevel.ScoreFileLib.OrderScoreRuleType OrderScoreRule
		{
			get { return m_OrderScoreRule; }
			// This mirrors ScoreRule, so assigning null here also clears a selected ScoreRule.
			set { ClearChoice(null == value ? "" : "OrderScoreRule"); if ( null == value) { m_OrderScoreRule = null; return;} SetElementName(value, "OrderScoreRule");m_OrderScoreRule = value; }
		}
		
		/// <summary>
		/// Callers can read this to learn which getter returns a non-null value without testing
		/// both.
		/// </summary>
		public string ChoiceSelectedElement
		{
			get {return _validElement;}
		}
	

		public override String Namespace { get { return ""; } }

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Time rule element implementing IScoreType. ValidTimeTag is always present, while the other
	/// attributes are optional and carry validity flags.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"ImportantTimeRuleType", "", true, true, Conversions.ConversionType.none, null, false)]
	public class ImportantTimeRuleType: XmlCommonBase, IScoreType
	{
		protected Boolean m_IsValidComment;
		protected String m_Comment;
		protected Boolean m_IsValidNotScoringComment;
		protected String m_NotScoringComment;
		protected Boolean m_IsValidCommentLevel;
		protected UInt32 m_CommentLevel;
		protected Boolean m_IsValidDisplayName;
		protected String m_DisplayName;
		protected XmlObjectCollection<Zalrevel.ScoreFileLib.PointsType> m_ScoresCol;
		/// <summary>
		/// This field has no validity flag: its getter never throws, and it starts as "".
		/// </summary>
		protected String m_ValidTimeTag;
		protected Boolean m_IsValidInvalidTimeTag;
		protected String m_InvalidTimeTag;
		/// <summary>
		/// The two seconds bounds start as 0 and invalid, so reading either one throws until it is
		/// set.
		/// </summary>
		protected Boolean m_IsValidTimeLargerThan_Seconds;
		protected Int32 m_TimeLargerThan_Seconds;
		protected Boolean m_IsValidTimeLessEqualThan_Seconds;
		protected Int32 m_TimeLessEqualThan_Seconds;

		public ImportantTimeRuleType()
		{
			_elementName = "ImportantTimeRuleType";
			
			Init();
        }
	
		public ImportantTimeRuleType(String elementName)
		{
			_elementName = elementName;

			Init();	
		}
		
		protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_Comment = "";
            m_IsValidComment = false;
            m_NotScoringComment = "";
            m_IsValidNotScoringComment = false;
            // This is the same default as in GroupScoreRuleType: 0 and valid.
            m_CommentLevel = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidCommentLevel = true;
            m_DisplayName = "";
            m_IsValidDisplayName = false;
            // This Scores collection is built with the same arguments as in GroupScoreRuleType.
            m_ScoresCol = new XmlObjectCollection<PointsType>("Scores", "", 0, -1, false);
            m_ValidTimeTag = "";
            m_InvalidTimeTag = "";
            m_IsValidInvalidTimeTag = false;
            // Unlike CommentLevel, these bounds are marked invalid after Init, so a default 0 is
            // never reported as a set value.
            m_TimeLargerThan_Seconds = 0;
            m_IsValidTimeLargerThan_Seconds = false;
            m_TimeLessEqualThan_Seconds = 0;
            m_IsValidTimeLessEqualThan_Seconds = false;
        }

        
		public override Object Clone()
		{
			// Init runs in the constructor before the copy, so Scores starts empty and the scalar
			// fields are overwritten below.
			ImportantTimeRuleType clone = new ImportantTimeRuleType(_elementName);
			clone.m_Comment = m_Comment;
			clone.m_IsValidComment = m_IsValidComment;
			clone.m_NotScoringComment = m_NotScoringComment;
			clone.m_IsValidNotScoringComment = m_IsValidNotScoringComment;
			clone.m_CommentLevel = m_CommentLevel;
			clone.m_IsValidCommentLevel = m_IsValidCommentLevel;
			clone.m_DisplayName = m_DisplayName;
			clone.m_IsValidDisplayName = m_IsValidDisplayName;
			foreach ( Zalrevel.ScoreFileLib.PointsType current in  m_ScoresCol)
				clone.m_ScoresCol.Add((Zalrevel.ScoreFileLib.PointsType)current.Clone());

			// The time fields are copied together with their flags, so an absent bound stays
			// absent in the copy.
			clone.m_ValidTimeTag = m_ValidTimeTag;
			clone.m_InvalidTimeTag = m_InvalidTimeTag;
			clone.m_IsValidInvalidTimeTag = m_IsValidInvalidTimeTag;
			clone.m_TimeLargerThan_Seconds = m_TimeLargerThan_Seconds;
			clone.m_IsValidTimeLargerThan_Seconds = m_IsValidTimeLargerThan_Seconds;
			clone.m_TimeLessEqualThan_Seconds = m_TimeLessEqualThan_Seconds;
			clone.m_IsValidTimeLessEqualThan_Seconds = m_IsValidTimeLessEqualThan_Seconds;
			return clone;
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		} 
		
		[AttributeInfoPrimitive("Comment", "","IsValidComment",Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public String Comment
		{
			get { if (!m_IsValidComment) throw new LtInvalidStateException("The Property Comment is not valid. Set CommentValid = true"); else return m_Comment; }
			// Restriction indices in this class start at 0 with Comment, because the class has no
			// attributes declared before it.
			set { CheckAttributeRestriction(0, value); value = WhitespaceUtils.Preserve( value); m_IsValidComment = true; m_Comment = value; }
		}
		public Boolean IsValidComment
		{
			get { return m_IsValidComment; }
			set { if (value != m_IsValidComment) { Comment = ""; m_IsValidComment = value; } }
		}
	
		[AttributeInfoPrimitive("NotScoringComment", "","IsValidNotScoringComment",Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public String NotScoringComment
		{
			get { if (!m_IsValidNotScoringComment) throw new LtInvalidStateException("The Property NotScoringComment is not valid. Set NotScoringCommentValid = true"); else return m_NotScoringComment; }
			set { CheckAttributeRestriction(1, value); value = WhitespaceUtils.Preserve( value); m_IsValidNotScoringComment = true; m_NotScoringComment = value; }
		}
		public Boolean IsValidNotScoringComment
		{
			get { return m_IsValidNotScoringComment; }
			set { if (value != m_IsValidNotScoringComment) { NotScoringComment = ""; m_IsValidNotScoringComment = value; } }
		}
	
		[AttributeInfoPrimitive("CommentLevel", "","IsValidCommentLevel",Conversions.ConversionType.ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public UInt32 CommentLevel
		{
			get { if (!m_IsValidCommentLevel) throw new LtInvalidStateException("The Property CommentLevel is not valid. Set CommentLevelValid = true"); else return m_CommentLevel; }
			set { CheckAttributeRestriction(2, value); m_IsValidCommentLevel = true; m_CommentLevel = value; }
		}
		public Boolean IsValidCommentLevel
		{
			get { return m_IsValidCommentLevel; }
			set { if (value != m_IsValidCommentLevel) { CommentLevel = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse); m_IsValidCommentLevel = value; } }
		}
	
		[AttributeInfoPrimitive("DisplayName", "","IsValidDisplayName",Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public String DisplayName
		{
			get { if (!m_IsValidDisplayName) throw new LtInvalidStateException("The Property DisplayName is not valid. Set DisplayNameValid = true"); else return m_DisplayName; }
			set { CheckAttributeRestriction(3, value); value = WhitespaceUtils.Preserve( value); m_IsValidDisplayName = true; m_DisplayName = value; }
		}
		public Boolean IsValidDisplayName
		{
			get { return m_IsValidDisplayName; }
			set { if (value != m_IsValidDisplayName) { DisplayName = ""; m_IsValidDisplayName = value; } }
		}
	

		
		[ElementInfoSeqClsCol("Scores", "", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<Zalrevel.ScoreFileLib.PointsType> ScoresCol 
		{
			get { return m_ScoresCol;}
		}
		
		[AttributeInfoPrimitive("ValidTimeTag", "",Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public String ValidTimeTag
		{
			get { return m_ValidTimeTag; }
			// Here whitespace is preserved before the restriction check, so the check sees the
			// processed value. The other string setters check the raw value first. No flag is
			// involved.
			set { value = WhitespaceUtils.Preserve( value); CheckAttributeRestriction(4, value);  m_ValidTimeTag = value; }
		}
	
		[AttributeInfoPrimitive("InvalidTimeTag", "","IsValidInvalidTimeTag",Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public String InvalidTimeTag
		{
			get { if (!m_IsValidInvalidTimeTag) throw new LtInvalidStateException("The Property InvalidTimeTag is not valid. Set InvalidTimeTagValid = true"); else return m_InvalidTimeTag; }
			// Assigning any string makes InvalidTimeTag readable. Use IsValidInvalidTimeTag =
			// false to remove it again.
			set { CheckAttributeRestriction(5, value); value = WhitespaceUtils.Preserve( value); m_IsValidInvalidTimeTag = true; m_InvalidTimeTag = value; }
		}
		public Boolean IsValidInvalidTimeTag
		{
			get { return m_IsValidInvalidTimeTag; }
			// Toggling assigns "" through the property first, so the previous tag is lost
			// whichever way the flag moves.
			set { if (value != m_IsValidInvalidTimeTag) { InvalidTimeTag = ""; m_IsValidInvalidTimeTag = value; } }
		}
	
		[AttributeInfoPrimitive("TimeLargerThan_Seconds", "","IsValidTimeLargerThan_Seconds",Conversions.ConversionType.Int32, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public Int32 TimeLargerThan_Seconds
		{
			get { if (!m_IsValidTimeLargerThan_Seconds) throw new LtInvalidStateException("The Property TimeLargerThan_Seconds is not valid. Set TimeLargerThan_SecondsValid = true"); else return m_TimeLargerThan_Seconds; }
			// No lower or upper range is enforced in this setter beyond CheckAttributeRestriction
			// index 6, and any Int32, negatives included, is stored.
			set { CheckAttributeRestriction(6, value); m_IsValidTimeLargerThan_Seconds = true; m_TimeLargerThan_Seconds = value; }
		}
		public Boolean IsValidTimeLargerThan_Seconds
		{
			get { return m_IsValidTimeLargerThan_Seconds; }
			// Toggling stores 0 through the property before the flag is applied, so re-enabling
			// gives 0 and not the previous bound.
			set { if (value != m_IsValidTimeLargerThan_Seconds) { TimeLargerThan_Seconds = 0; m_IsValidTimeLargerThan_Seconds = value; } }
		}
	
		[AttributeInfoPrimitive("TimeLessEqualThan_Seconds", "","IsValidTimeLessEqualThan_Seconds",Conversions.ConversionType.Int32, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", "-1", "-1", "", "", "", "", "-1", "-1", "-1" )]
		 public Int32 TimeLessEqualThan_Seconds
		{
			get { if (!m_IsValidTimeLessEqualThan_Seconds) throw new LtInvalidStateException("The Property TimeLessEqualThan_Seconds is not valid. Set TimeLessEqualThan_SecondsValid = true"); else return m_TimeLessEqualThan_Seconds; }
			// The value is paired with TimeLargerThan_Seconds under index 7, and the setter does
			// not check the order of the two bounds.
			set { CheckAttributeRestriction(7, value); m_IsValidTimeLessEqualThan_Seconds = true; m_TimeLessEqualThan_Seconds = value; }
		}
		public Boolean IsValidTimeLessEqualThan_Seconds
		{
			get { return m_IsValidTimeLessEqualThan_Seconds; }
			// As with the lower bound, a flag change resets the value to 0. Setting the flag to
			// its current value leaves the bound as it is.
			set { if (value != m_IsValidTimeLessEqualThan_Seconds) { TimeLessEqualThan_Seconds = 0; m_IsValidTimeLessEqualThan_Seconds = value; } }
		}
	

		/// <summary>
		/// The empty namespace matches TargetNamespace, as in the other two classes.
		/// </summary>
		public override String Namespace { get { return ""; } }

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}

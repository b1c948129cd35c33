/*
 * Declares an empty marker interface and seven score-file element classes built on the runtime's
 * XmlCommonBase, none of which holds child data or attributes of its own. Every class follows the
 * same pattern. A constructor stores the element name in _elementName, using the class name by
 * default or a name given by the caller, and then calls Init. Init sets
 * Registration.iRegistrationIndicator to 0, Clone builds a fresh instance under the same element
 * name, both namespace properties return the empty string, and GetBase returns the object itself.
 */
using System;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.ScoreFileLib
{
	/// <summary>
	/// Declares no members, and none of the classes below implement it, so it adds no behaviour in
	/// this code.
	/// </summary>
	public interface IScoreType
	{
	}

	/// <summary>
	/// Maps the class to an element named ScoreCategoryType in a sequence group; every class below
	/// carries the same attribute with only the name changed.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"ScoreCategoryType", "", true, false, Conversions.ConversionType.none, null, false)]
	public class ScoreCategoryType: XmlCommonBase
	{
		/// <summary>
		/// With no argument the element name equals the class name, here ScoreCategoryType.
		/// </summary>
		public ScoreCategoryType()
		{
			_elementName = "ScoreCategoryType";

			Init();
		}

		/// <summary>
		/// Takes the element name from the caller, so the same content can appear under another
		/// tag; the name is stored before Init runs.
		/// </summary>
		public ScoreCategoryType(String elementName)
		{
			_elementName = elementName;

			Init();
		}

		/// <summary>
		/// Both constructors call this, so creating any of these objects sets
		/// Registration.iRegistrationIndicator back to 0.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
		}

		/// <summary>
		/// Passes only _elementName to the new object, so a clone keeps the tag name it was given,
		/// including a non-default one.
		/// </summary>
		public override Object Clone()
		{
			return new ScoreCategoryType(_elementName);
		}

		/// <summary>
		/// Together with Namespace below, this returns the empty string, so the element belongs to
		/// no XML namespace.
		/// </summary>
		protected override string TargetNamespace
		{
			get { return ""; }
		}

		public override String Namespace { get { return ""; } }

		/// <summary>
		/// Returns the object itself, because there is no separate base instance to hand back.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Same pattern as ScoreCategoryType, under the element name PercentageLimitType.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"PercentageLimitType", "", true, false, Conversions.ConversionType.none, null, false)]
	public class PercentageLimitType: XmlCommonBase
	{
		public PercentageLimitType()
		{
			_elementName = "PercentageLimitType";

			Init();
		}

		public PercentageLimitType(String elementName)
		{
			_elementName = elementName;

			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
		}

		public override Object Clone()
		{
			// As above, the clone keeps a renamed tag and nothing else.
			return new PercentageLimitType(_elementName);
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		}

		public override String Namespace { get { return ""; } }

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Same pattern again, under the element name PhaseScoreType.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"PhaseScoreType", "", true, false, Conversions.ConversionType.none, null, false)]
	public class PhaseScoreType: XmlCommonBase
	{
		public PhaseScoreType()
		{
			_elementName = "PhaseScoreType";

			Init();
		}

		public PhaseScoreType(String elementName)
		{
			_elementName = elementName;

			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
		}

		public override Object Clone()
		{
			return new PhaseScoreType(_elementName);
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		}

		public override String Namespace { get { return ""; } }

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Same pattern, under the element name ScoreReportsSettingsType.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"ScoreReportsSettingsType", "", true, false, Conversions.ConversionType.none, null, false)]
	public class ScoreReportsSettingsType: XmlCommonBase
	{
		public ScoreReportsSettingsType()
		{
			_elementName = "ScoreReportsSettingsType";

			Init();
		}

		public ScoreReportsSettingsType(String elementName)
		{
			_elementName = elementName;

			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
		}

		public override Object Clone()
		{
			return new ScoreReportsSettingsType(_elementName);
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		}

		public override String Namespace { get { return ""; } }

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// The tests use this type as the optional OverrideMaxPoints member of AssessmentFile, which
	/// reads back as null when the element is absent.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"OverrideMaxPointsType", "", true, false, Conversions.ConversionType.none, null, false)]
	public class OverrideMaxPointsType: XmlCommonBase
	{
		public OverrideMaxPointsType()
		{
			_elementName = "OverrideMaxPointsType";

			Init();
		}

		public OverrideMaxPointsType(String elementName)
		{
			_elementName = elementName;

			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
		}

		public override Object Clone()
		{
			return new OverrideMaxPointsType(_elementName);
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		}

		public override String Namespace { get { return ""; } }

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// In the tests, ScoreRuleType and OrderScoreRuleType are the two alternatives of
	/// GroupScoreRuleType_Choice, and setting one clears the other.
	/// </summary>
	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"ScoreRuleType", "", true, false, Conversions.ConversionType.none, null, false)]
	public class ScoreRuleType: XmlCommonBase
	{
		public ScoreRuleType()
		{
			_elementName = "ScoreRuleType";

			Init();
		}

		public ScoreRuleType(String elementName)
		{
			_elementName = elementName;

			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
		}

		public override Object Clone()
		{
			return new ScoreRuleType(_elementName);
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		}

		public override String Namespace { get { return ""; } }

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	[XmlObjectInfo (XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"OrderScoreRuleType", "", true, false, Conversions.ConversionType.none, null, false)]
	public class OrderScoreRuleType: XmlCommonBase
	{
		public OrderScoreRuleType()
		{
			_elementName = "OrderScoreRuleType";

			Init();
		}

		public OrderScoreRuleType(String elementName)
		{
			_elementName = elementName;

			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
		}

		public override Object Clone()
		{
			return new OrderScoreRuleType(_elementName);
		}

		protected override string TargetNamespace
		{
			get { return ""; }
		}

		public override String Namespace { get { return ""; } }

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}

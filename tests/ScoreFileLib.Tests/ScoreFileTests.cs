/*
 * Checks AssessmentFile behaviour that needs no XML. It covers required members that throw until
 * set or after being marked invalid, refusal of null for a required child, and mutual exclusion in
 * GroupScoreRuleType_Choice. It also covers deep copying by Clone and name-based conversion of
 * ConditionOperatorEnum.
 */
using System.Collections.Generic;
using LiquidTechnologies.Runtime.Silverlight50;
using Xunit;
using Zalrevel.ScoreFileLib;

namespace ScoreFileLib.Tests
{
    public class ScoreFileTests
    {
        [Fact]
        public void BuildingAScoreFileInCodeKeepsItsRules()
        {
            AssessmentFile file = new AssessmentFile();
            // An unset required member throws LtInvalidStateException on read rather than
            // returning null.
            Assert.Throws<LtInvalidStateException>(() => file.SkillsToAssess);
            file.SkillsToAssess = "triage";
            Assert.Equal("triage", file.SkillsToAssess);
            // Setting IsValidSkillsToAssess to false clears the value again, so the next read
            // throws just as in the unset case.
            file.IsValidSkillsToAssess = false;
            Assert.Throws<LtInvalidStateException>(() => file.SkillsToAssess);
            // The ScoreCategories setter refuses null with LtInvalidValueException instead of
            // storing it.
            Assert.Throws<LtInvalidValueException>(() => file.ScoreCategories = null);

            GroupScoreRuleType_Choice choice = new GroupScoreRuleType_Choice();
            choice.ScoreRule = new ScoreRuleType();
            // Assigning the second alternative drops the first: ScoreRule then reads back null,
            // and ChoiceSelectedElement names OrderScoreRule.
            choice.OrderScoreRule = new OrderScoreRuleType();
            Assert.Null(choice.ScoreRule);
            Assert.Equal("OrderScoreRule", choice.ChoiceSelectedElement);
        }

        [Fact]
        public void CloneCopiesDeep()
        {
            AssessmentFile file = new AssessmentFile();
            RoleEventMapType map = new RoleEventMapType();
            map.Role = "nurse";
            map.EventIdCol.Add("e1");
            file.RoleEventMapCol.Add(map);

            AssessmentFile copy = (AssessmentFile)file.Clone();
            // Changes to the copy's scalar, its nested map and that map's string list must not
            // reach the original, which shows Clone copies every level.
            copy.Version = 7;
            copy.RoleEventMapCol[0].Role = "doctor";
            copy.RoleEventMapCol[0].EventIdCol.Add("e2");

            // Version was never set on the original, so it still holds the default 1.
            Assert.Equal(1u, file.Version);
            Assert.Equal("nurse", file.RoleEventMapCol[0].Role);
            Assert.Equal(new[] { "e1" }, file.RoleEventMapCol[0].EventIdCol);
            Assert.Equal("doctor", copy.RoleEventMapCol[0].Role);
        }

        [Fact]
        public void EnumerationsConvertByName()
        {
            foreach (Enumerations.ConditionOperatorEnum value in Enumerations.EnumHelper.GetValues(typeof(Enumerations.ConditionOperatorEnum)))
                Assert.Equal(value, Enumerations.ConditionOperatorEnumFromString(Enumerations.ConditionOperatorEnumToString(value)));
            // Surrounding spaces are trimmed before matching, so " LESS_EQUAL " still converts.
            Assert.Equal(Enumerations.ConditionOperatorEnum.LESS_EQUAL, Enumerations.ConditionOperatorEnumFromString(" LESS_EQUAL "));
            // A name outside the enumeration, such as LESSER, throws LtInvalidValueException.
            Assert.Throws<LtInvalidValueException>(() => Enumerations.ConditionOperatorEnumFromString("LESSER"));
            // The name list comes back in this fixed order.
            Assert.Equal(new List<string> { "EQUAL", "NOT_EQUAL", "LESS", "LESS_EQUAL", "GREATER", "GREATER_EQUAL" }, Enumerations.ConditionOperatorEnumNames());
        }
    }
}

/*
 * Exercises XML reading and writing of the score-file classes through XElement. A full sample file
 * is parsed and checked field by field, then a smaller file is read over it. An object built in
 * code is written with ToXElement and read back, and group rules write their choice alternatives
 * as direct children. Invalid inputs are refused with messages naming the offending part, while
 * the stream and string entry points throw LtInvalidStateException, so every round trip uses
 * FromXElement and ToXElement.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using LiquidTechnologies.Runtime.Silverlight50;
using Xunit;
using Zalrevel.ScoreFileLib;

namespace ScoreFileLib.Tests
{
    public class ScoreFileXmlTests
    {
        /// <summary>
        /// The sample has Version 2, a SkillsToAssess, and a named ScoreCategories with two
        /// entries. It also has two RoleEventMap elements with three EventIds in all, and one each
        /// of ScoringRules, ScoreReportsSettings and OverrideMaxPoints.
        /// </summary>
        private const string ScoreFile =
            "<AssessmentFile Version='2'>" +
            "<SkillsToAssess>triage</SkillsToAssess>" +
            "<ScoreCategories ScoreModelName='model'><ScoreCategory/><ScoreCategory/></ScoreCategories>" +
            "<RoleEventMap Role='nurse'><EventId>e1</EventId><EventId>e2</EventId></RoleEventMap>" +
            "<RoleEventMap Role='doctor'><EventId>e3</EventId></RoleEventMap>" +
            "<ScoringRules/><ScoreReportsSettings/><OverrideMaxPoints/>" +
            "</AssessmentFile>";

        /// <summary>
        /// Loads the parsed element into an existing object and returns that same object, so one
        /// instance can be read twice, as ReadingAScoreFileGivesItsValues does.
        /// </summary>
        private static T Read<T>(T target, string xml) where T : XmlObjectBase
        {
            target.FromXElement(XElement.Parse(xml));
            return target;
        }

        [Fact]
        public void LoadingAndSavingStopOnTheRefusedLicence()
        {
            Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(ScoreFile));
            // Loading from a stream fails with LtInvalidStateException before any content is
            // returned; the message names the licensee and the ScoreFile.xsd schema.
            LtInvalidStateException refusal = Assert.Throws<LtInvalidStateException>(() => ClassFactory.FromXmlStream(stream));
            Assert.Contains("Example Licensee", refusal.Message);
            Assert.Contains("ScoreFile.xsd", refusal.Message);
            // Writing to a string or a stream fails the same way, even for a default object, while
            // ToXElement succeeds in the other tests.
            Assert.Throws<LtInvalidStateException>(() => new AssessmentFile().ToXml());
            Assert.Throws<LtInvalidStateException>(() => new AssessmentFile().ToXmlStream());
        }

        [Fact]
        public void ReadingAScoreFileGivesItsValues()
        {
            AssessmentFile file = Read(new AssessmentFile(), ScoreFile);

            Assert.Equal(2u, file.Version);
            Assert.Equal("triage", file.SkillsToAssess);
            Assert.Equal("model", file.ScoreCategories.ScoreModelName);
            // Each ScoreCategory element becomes one entry, so the two empty elements give a Count
            // of 2.
            Assert.Equal(2, file.ScoreCategories.ScoreCategoryCol.Count);
            Assert.Equal(new[] { "nurse", "doctor" }, file.RoleEventMapCol.Select(m => m.Role));
            // Each RoleEventMap keeps its own EventIds, in document order.
            Assert.Equal(new[] { "e1", "e2" }, file.RoleEventMapCol[0].EventIdCol);
            Assert.Equal(new[] { "e3" }, file.RoleEventMapCol[1].EventIdCol);
            // The one ScoringRules element yields one entry in ScoringRulesCol.
            Assert.Single(file.ScoringRulesCol);
            Assert.NotNull(file.ScoreReportsSettings);
            Assert.NotNull(file.OverrideMaxPoints);

            // Reading again replaces all content rather than merging it. This input lacks Version,
            // SkillsToAssess, RoleEventMap and OverrideMaxPoints, and each of them returns to its
            // empty state.
            Read(file, "<AssessmentFile><ScoreCategories><ScoreCategory/></ScoreCategories><ScoreReportsSettings/></AssessmentFile>");
            // A missing Version attribute gives the default 1, not the previous 2.
            Assert.Equal(1u, file.Version);
            Assert.False(file.IsValidSkillsToAssess);
            Assert.Empty(file.RoleEventMapCol);
            Assert.Null(file.OverrideMaxPoints);
        }

        [Fact]
        public void WritingAScoreFileReadsBackTheSame()
        {
            AssessmentFile file = new AssessmentFile();
            file.Version = 3;
            file.SkillsToAssess = "triage";
            file.ScoreCategories.ScoreModelName = "model";
            file.ScoreCategories.ScoreCategoryCol.Add(new ScoreCategoryType());
            RoleEventMapType map = new RoleEventMapType();
            map.Role = "nurse";
            map.EventIdCol.Add("e1");
            file.RoleEventMapCol.Add(map);
            file.OverrideMaxPoints = new OverrideMaxPointsType();

            // Round trip: the written element is turned into text and parsed into a fresh object.
            AssessmentFile copy = Read(new AssessmentFile(), file.ToXElement().ToString());
            Assert.Equal(3u, copy.Version);
            Assert.Equal("triage", copy.SkillsToAssess);
            Assert.Equal("model", copy.ScoreCategories.ScoreModelName);
            Assert.Single(copy.ScoreCategories.ScoreCategoryCol);
            Assert.Equal("nurse", copy.RoleEventMapCol[0].Role);
            Assert.Equal(new[] { "e1" }, copy.RoleEventMapCol[0].EventIdCol);
            Assert.NotNull(copy.OverrideMaxPoints);

            AssessmentFile plain = new AssessmentFile();
            plain.ScoreCategories.ScoreCategoryCol.Add(new ScoreCategoryType());
            XElement xml = plain.ToXElement();
            // Defaults still write Version as 1. An unset SkillsToAssess, an unset ScoreModelName
            // and a null OverrideMaxPoints are left out entirely.
            Assert.Equal("1", (string)xml.Attribute("Version"));
            Assert.Null(xml.Element("SkillsToAssess"));
            Assert.Null(xml.Element("ScoreCategories").Attribute("ScoreModelName"));
            Assert.Null(xml.Element("OverrideMaxPoints"));
        }

        [Fact]
        public void ChoicesOfAGroupStandDirectlyInIt()
        {
            GroupScoreRuleType group = new GroupScoreRuleType();
            group.RulesToSelect = Enumerations.SelectInGroupEnum.RULES_WITH_FIRST_TO_OCCUR;
            group.NrRulesToInclude = 2;
            PointsType timed = new PointsType();
            timed.Points = 5;
            timed.LessEqualTimePoints = 3;
            PointsType untimed = new PointsType();
            // No LessEqualTimePoints is set here, so after the round trip
            // IsValidLessEqualTimePoints is false; the negative Points value survives unchanged.
            untimed.Points = -1;
            group.ScoresCol.Add(timed);
            group.ScoresCol.Add(untimed);
            GroupScoreRuleType_Choice scoreRule = new GroupScoreRuleType_Choice();
            scoreRule.ScoreRule = new ScoreRuleType();
            GroupScoreRuleType_Choice orderScoreRule = new GroupScoreRuleType_Choice();
            orderScoreRule.OrderScoreRule = new OrderScoreRuleType();
            group.GroupScoreRuleType_ChoiceCol.Add(scoreRule);
            group.GroupScoreRuleType_ChoiceCol.Add(orderScoreRule);

            XElement xml = group.ToXElement();
            // The two choices are written as bare ScoreRule and OrderScoreRule elements after the
            // Scores elements, with no wrapper element for GroupScoreRuleType_Choice.
            Assert.Equal(new[] { "Scores", "Scores", "ScoreRule", "OrderScoreRule" }, xml.Elements().Select(e => e.Name.LocalName));

            GroupScoreRuleType copy = Read(new GroupScoreRuleType(), xml.ToString());
            Assert.Equal(Enumerations.SelectInGroupEnum.RULES_WITH_FIRST_TO_OCCUR, copy.RulesToSelect);
            Assert.Equal(2, copy.NrRulesToInclude);
            Assert.Equal(new[] { 5, -1 }, copy.ScoresCol.Select(p => p.Points));
            Assert.Equal(3, copy.ScoresCol[0].LessEqualTimePoints);
            Assert.False(copy.ScoresCol[1].IsValidLessEqualTimePoints);
            // Reading rebuilds one choice object per element, in document order, and each reports
            // which alternative it holds.
            Assert.Equal(new[] { "ScoreRule", "OrderScoreRule" }, copy.GroupScoreRuleType_ChoiceCol.Select(c => c.ChoiceSelectedElement));
        }

        /// <summary>
        /// Each case pairs bad input with a word its error must contain. The cases are a wrong root
        /// element, a missing ScoreCategories, a ScoreCategories with no ScoreCategory, a
        /// non-numeric Version, and a RoleEventMap without its Role attribute.
        /// </summary>
        [Theory]
        [InlineData("<ScoreFile/>", "ScoreFile")]
        [InlineData("<AssessmentFile><ScoreReportsSettings/></AssessmentFile>", "ScoreCategories")]
        [InlineData("<AssessmentFile><ScoreCategories/><ScoreReportsSettings/></AssessmentFile>", "ScoreCategory")]
        [InlineData("<AssessmentFile Version='abc'><ScoreCategories><ScoreCategory/></ScoreCategories><ScoreReportsSettings/></AssessmentFile>", "abc")]
        [InlineData("<AssessmentFile><ScoreCategories><ScoreCategory/></ScoreCategories><RoleEventMap/><ScoreReportsSettings/></AssessmentFile>", "Role")]
        public void ReadingRefusesAnInvalidScoreFile(string xml, string named)
        {
            // Invalid content is refused with LtInvalidValueException, unlike the
            // LtInvalidStateException raised by the stream and string methods.
            LtInvalidValueException error = Assert.Throws<LtInvalidValueException>(() => Read(new AssessmentFile(), xml));
            Assert.Contains(named, error.Message);
        }
    }
}

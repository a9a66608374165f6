/*
 * Runs the two custom rules directly against Target1.MessageClass and its module, expecting one
 * problem whose resolution names that node. Expects the three test rules to construct and return
 * null from both Check overloads.
 */
using Lordetec.QualityTools.DrFx.Tests.Data;
using Microsoft.FxCop.Sdk;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Tests
{
    [TestClass]
    public class RuleTests
    {
        [TestMethod]
        public void SearchAssembliesRuleNamesTheModule()
        {
            ProblemCollection problems = new CustomRule1.SearchAssembliesRule().Check(new ModuleNode(typeof(Target1.MessageClass).Module));
            Assert.AreEqual(1, problems.Count);
            Assert.Contains("Target1.dll", problems[0].Resolution);
        }

        [TestMethod]
        public void SearchClassesRuleNamesTheType()
        {
            ProblemCollection problems = new CustomRule2.SearchClassesRule().Check(new TypeNode(typeof(Target1.MessageClass)));
            Assert.AreEqual(1, problems.Count);
            Assert.Contains("MessageClass", problems[0].Resolution);
        }

        [TestMethod]
        public void TestRulesFindTheirEntryAndReportNothing()
        {
            // Constructing each rule looks up its Rule entry by name with Single in the SDK
            // constructor, so a missing or duplicated entry throws here.
            foreach (BaseIntrospectionRule rule in new BaseIntrospectionRule[] { new Test1Rule(), new Test2Rule(), new Test3Rule() })
            {
                Assert.IsNull(rule.Check(new ModuleNode(typeof(Test1Rule).Module)));
                Assert.IsNull(rule.Check(new TypeNode(typeof(Test1Rule))));
            }
        }
    }
}

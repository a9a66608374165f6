/*
 * Declares an FxCop introspection rule that overrides no Check method and is described by the
 * "Test3Rule" entry of the same catalog resource.
 */
using Microsoft.FxCop.Sdk;


namespace Lordetec.QualityTools.DrFx.Tests.Data
{
	public class Test3Rule : BaseIntrospectionRule
	{
		public Test3Rule() : base("Test3Rule", "Lordetec.QualityTools.DrFx.Tests.Data.TestRules.Catalog", typeof(Test3Rule).Assembly)
		{
		}
	}
}

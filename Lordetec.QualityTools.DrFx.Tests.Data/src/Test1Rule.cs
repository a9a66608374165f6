/*
 * Declares an FxCop introspection rule that overrides no Check method and is described by the
 * "Test1Rule" entry of the catalog resource in this assembly.
 */
using Microsoft.FxCop.Sdk;


namespace Lordetec.QualityTools.DrFx.Tests.Data
{
	public class Test1Rule : BaseIntrospectionRule
	{
		public Test1Rule() : base("Test1Rule", "Lordetec.QualityTools.DrFx.Tests.Data.TestRules.Catalog", typeof(Test1Rule).Assembly)
		{
		}
	}
}

/*
 * Declares an FxCop introspection rule that overrides no Check method and is described by the
 * "Test2Rule" entry of the same catalog resource.
 */
using Microsoft.FxCop.Sdk;


namespace Lordetec.QualityTools.DrFx.Tests.Data
{
	public class Test2Rule : BaseIntrospectionRule
	{
		public Test2Rule() : base("Test2Rule", "Lordetec.QualityTools.DrFx.Tests.Data.TestRules.Catalog", typeof(Test2Rule).Assembly)
		{
		}
	}
}

/*
 * Reports an FxCop problem for every module analyzed, filling the resolution text with that
 * module's name.
 */
namespace CustomRule1
{
	using Microsoft.FxCop.Sdk;

	public class SearchAssembliesRule : BaseIntrospectionRule
	{
		public SearchAssembliesRule()
            : base("SearchAssembliesRule", "CustomRule1.CustomRule1", typeof(SearchAssembliesRule).Assembly)
		{
		}
		
        public override ProblemCollection Check(ModuleNode module)
		{
			// Added without any condition, so no module passes this rule.
			Problems.Add(new Problem(GetResolution(module.Name)));
			return Problems;
        }
	}
}

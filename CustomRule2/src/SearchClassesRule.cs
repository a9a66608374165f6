using Microsoft.FxCop.Sdk;

namespace CustomRule2
{
    /// <summary>
    /// When an introspection rule is constructed, the parameters to the base constructor tell where the metadata
    /// and resources for that rule are stored. The first string parameter is the rule's name, the second string
    /// parameter is the name of the embedded XML resource that holds the rule's metadata. The third parameter
    /// identifies the assembly that contains the rule metadata and resources, which here is the assembly that
    /// contains the rule class itself.
    /// </summary>
    public class SearchClassesRule : BaseIntrospectionRule
    {
        public SearchClassesRule() : base("SearchClassesRule", "CustomRule2.CustomRule2", typeof(SearchClassesRule).Assembly) { }

        /// <summary>
        /// Introspection handler that is called for each type reflected over by the Microsoft.Cci.Metadata
        /// compiler host. Reports one problem per type, naming the type.
        /// </summary>
        /// <param name="type">The type to be checked.</param>
        /// <returns>The ProblemCollection of the base class, holding the problem for this type.</returns>
        public override ProblemCollection Check(TypeNode type)
        {
            // The type's simple name fills the resolution text's format placeholder from the
            // rule's XML metadata, so the resolution there must take exactly one argument.
            // Every type yields a problem with no condition, so each class appears once in the
            // results.
            Problems.Add(new Problem(GetResolution(type.Name.Name)));
            // Returning the inherited collection rather than null is what makes the engine report
            // the problem.
            return Problems;
        }
    }
}

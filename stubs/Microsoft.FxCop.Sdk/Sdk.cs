// Stand-in for the FxCop SDK, which no registry serves: only what the rules and examples/RunRules call.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Microsoft.FxCop.Sdk
{
    public abstract class BaseIntrospectionRule
    {
        private readonly string resolution;

        protected BaseIntrospectionRule(string name, string resourceName, Assembly resourceAssembly)
        {
            Name = name;
            XElement rules = XElement.Load(resourceAssembly.GetManifestResourceStream(resourceName + ".xml"));
            resolution = rules.Elements("Rule").Single(rule => (string)rule.Attribute("TypeName") == name).Element("Resolution")?.Value;
        }

        public string Name { get; }

        public ProblemCollection Problems { get; } = new ProblemCollection();

        public virtual ProblemCollection Check(ModuleNode module)
        {
            return null;
        }

        public virtual ProblemCollection Check(TypeNode type)
        {
            return null;
        }

        /// <summary>
        /// This stub returns the formatted text; the FxCop SDK returns a Resolution object, which
        /// Problem takes.
        /// </summary>
        protected string GetResolution(params object[] arguments)
        {
            return string.Format(resolution, arguments);
        }
    }

    public class ProblemCollection : Collection<Problem>
    {
    }

    public class Problem
    {
        public Problem(string resolution)
        {
            Resolution = resolution;
        }

        public string Resolution { get; }
    }

    public class Identifier
    {
        public Identifier(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class TypeNode
    {
        public TypeNode(Type type)
        {
            Name = new Identifier(type.Name);
        }

        public Identifier Name { get; }
    }

    public class ModuleNode
    {
        public ModuleNode(Module module)
        {
            Name = module.Name;
        }

        public string Name { get; }
    }
}

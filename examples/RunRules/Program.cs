/*
 * Loads the rule assembly named by the first argument and instantiates each concrete type derived
 * from BaseIntrospectionRule. Runs each rule against every module and type of each target
 * assembly. Prints each reported problem as the rule name and its resolution.
 */
using System;
using System.Reflection;
using Microsoft.FxCop.Sdk;

namespace RunRules
{
    class Program
    {
        // Does the FxCop host's part: RunRules <rule assembly> <target assembly>...
        static void Main(string[] args)
        {
            foreach (Type ruleType in Assembly.LoadFrom(args[0]).GetTypes())
            {
                if (ruleType.IsAbstract || !typeof(BaseIntrospectionRule).IsAssignableFrom(ruleType))
                {
                    continue;
                }
                // Activator.CreateInstance needs a public parameterless constructor, so a rule
                // type without one throws here and stops the run.
                BaseIntrospectionRule rule = (BaseIntrospectionRule)Activator.CreateInstance(ruleType);
                for (int i = 1; i < args.Length; i++)
                {
                    Assembly target = Assembly.LoadFrom(args[i]);
                    foreach (Module module in target.GetModules())
                    {
                        Report(rule, rule.Check(new ModuleNode(module)));
                    }
                    foreach (Type type in target.GetTypes())
                    {
                        Report(rule, rule.Check(new TypeNode(type)));
                    }
                }
            }
        }

        static void Report(BaseIntrospectionRule rule, ProblemCollection problems)
        {
            // A null result from Check falls back to the rule's own Problems collection. Clearing
            // it afterwards keeps one node's problems from being printed again for the next node.
            foreach (Problem problem in problems ?? rule.Problems)
            {
                Console.WriteLine(rule.Name + ": " + problem.Resolution);
            }
            rule.Problems.Clear();
        }
    }
}

/*
 * Extension helpers over a MaterialVariableChips that bulk-add entries from a dictionary and read
 * its Variables collection. They look entries up by name, list the names, or export them as a
 * name-to-value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Graphics
{
    public static class MaterialVariableChipsExtensions
    {
        public static void AddVariables(this MaterialVariableChips chips, Dictionary<string, string> variables)
        {
            foreach (var variable in variables)
            {
                // Each pair is added in the dictionary's enumeration order, with an empty string
                // as the third argument.
                chips.AddVariable(variable.Key, variable.Value, "");
            }
        }
        
        public static VariableItem GetVariable(this MaterialVariableChips chips, string name)
        {
            // Matching ignores case, so "Nome" finds "nome"; the first match wins and the default
            // value comes back when none matches.
            return chips.Variables.FirstOrDefault(v => v.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }
        
        public static bool HasVariable(this MaterialVariableChips chips, string name)
        {
            return chips.Variables.Any(v => v.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }
        
        public static List<string> GetVariableNames(this MaterialVariableChips chips)
        {
            return chips.Variables.Select(v => v.Name).ToList();
        }
        
        public static Dictionary<string, string> ToDictionary(this MaterialVariableChips chips)
        {
            // This uses the default case-sensitive key comparer, so "Nome" and "nome" become two
            // keys, while two items with exactly the same name make ToDictionary throw
            // ArgumentException.
            return chips.Variables.ToDictionary(v => v.Name, v => v.Value);
        }
    }
}

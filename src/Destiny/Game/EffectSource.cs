/*
 * Configuration row naming a method by string, with its arguments kept as a list of strings.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class EffectSource
    {
        public int SourceVersion { get; set; }

        public int EffectID { get; set; }

        public string Name { get; set; }

        public string MethodName { get; set; }

        public List<string> MethodValues { get; set; }
    }
}

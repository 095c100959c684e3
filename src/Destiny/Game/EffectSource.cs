using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class EffectSource : ISource
    {
        public int SourceVersion { get; set; }

        public int EffectID { get; set; }

        public string Name { get; set; }

        public string MethodName { get; set; }

        public List<string> MethodValues { get; set; }

        public int SourceID { get { return EffectID; } set { EffectID = value; } }

        public string SourceName { get { return "EffectSource"; } }

        public void Initialize()
        {
        }
    }
}

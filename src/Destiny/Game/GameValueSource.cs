/*
 * Configuration row for a game value type: version, ID, name, tag texts, the type and a list of
 * redirections.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class GameValueSource
    {
        public int SourceVersion { get; set; }

        public int GameValueID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public GameValueType Type { get; set; }

        public List<Redirection> FromList { get; set; }
    }
}

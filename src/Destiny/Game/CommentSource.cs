/*
 * Configuration row for a comment: version, ID, name, tag texts, type, an initial up count and a
 * CommentSourceID kept apart from CommentID.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class CommentSource
    {
        public int SourceVersion { get; set; }

        public int CommentID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public CommentType Type { get; set; }

        public int InitialUp { get; set; }

        public int CommentSourceID { get; set; }
    }
}

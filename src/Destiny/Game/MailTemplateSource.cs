/*
 * Mail template config row keyed by MailTemplateID with a name, a MailTemplateType and tag texts.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MailTemplateSource
    {
        public int SourceVersion { get; set; }

        public int MailTemplateID { get; set; }

        public string Name { get; set; }

        public MailTemplateType Type { get; set; }

        public List<TagText> TextList { get; set; }
    }
}

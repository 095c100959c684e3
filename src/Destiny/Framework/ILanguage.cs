/*
 * Requires a TagText list, an integer source ID and a name, all settable.
 */
using System.Collections.Generic;

namespace Destiny.Framework
{
    public interface ILanguage
    {
        List<TagText> TextList { get; set; }

        int SourceID { get; set; }

        string Name { get; set; }
    }
}

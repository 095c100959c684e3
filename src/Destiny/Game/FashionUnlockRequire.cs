/*
 * One unlock requirement: a mode, a string value and tag texts.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class FashionUnlockRequire
    {
        public UnlockMode Mode { get; set; }

        public string Value { get; set; }

        public List<TagText> TextList { get; set; }
    }
}

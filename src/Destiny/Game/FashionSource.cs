/*
 * Configuration row for a fashion: version, ID, name, a mob model ID, unlock requirements, image,
 * game values, appendices and tag texts.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class FashionSource
    {
        public int SourceVersion { get; set; }

        public int FashionID { get; set; }

        public string Name { get; set; }

        public int MobModelID { get; set; }

        public List<FashionUnlockRequire> UnlockRequireList { get; set; }

        public string Img { get; set; }

        public List<GameValue> GameValueList { get; set; }

        public List<FashionAppendix> FashionAppendixList { get; set; }

        public List<TagText> TextList { get; set; }
    }
}

/*
 * Holds one VIP purchase option: identity, name and icon, two float costs, base and extra gain
 * values, a charge ID, a first-buy-double flag, text and buy type.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class VIPBuySource
    {
        public int SourceVersion { get; set; }

        public int VIPBuyID { get; set; }

        public string Name { get; set; }

        public float Cost { get; set; }

        public int GainValue { get; set; }

        public string Icon { get; set; }

        public int ChargeID { get; set; }

        public bool IsFirstBuyDouble { get; set; }

        public List<TagText> TextList { get; set; }

        public int ExtraGainValue { get; set; }

        public VIPBuyType BuyType { get; set; }

        public float Cost2 { get; set; }
    }
}

/*
 * Contract for a bag of items of type T with buyable space; bag counts and buy times are settable,
 * while InitBagNum and MaxBagNum are read-only.
 */
namespace Destiny.Game
{
    using System;
    using System.Collections.Generic;

    public interface IBagPackage<T>
    {
        List<T> ItemList { get; set; }

        int BuyBagNum { get; set; }

        int MaxBagNum { get; }

        int InitBagNum { get; }

        int BuyTimes { get; set; }

        BagPackageType Type { get; }

        int ExtraBagNum { get; set; }
    }
}

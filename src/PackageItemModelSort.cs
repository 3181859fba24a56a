/*
 * Orders package items by ascending pos, the slot index also used by the adapter board.
 */
using System;
using System.Collections.Generic;


public class PackageItemModelSort : IComparer<PackageItemModel>
{
    public int Compare( PackageItemModel l,PackageItemModel r)
    {
        return l.pos.CompareTo( r.pos );
    }
}

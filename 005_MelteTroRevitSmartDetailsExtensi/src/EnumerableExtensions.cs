/*
 * Picks the element with the largest key by folding the sequence pairwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteTro.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> keySelector) where TCompare : IComparable<TCompare>
        {
            // An empty sequence makes the unseeded Aggregate throw.
            return sequence.Aggregate((i1, i2) =>
            {
                // On ties the earlier element wins: keys 5,5 return the first.
                if (keySelector(i1).CompareTo(keySelector(i2)) >= 0)
                {
                    return i1;
                }
                return i2;
            });
        }
    }
}

using System;
using System.Linq;

/// <summary>
/// How many arms, from arm 1 out, the programs fit to the reach for each picture mode LL.
/// </summary>
internal static class FittedArms
{
    // The LL values whose radii are fitted over arms 1 to 4, 5, ... 9; the rest over all ten.
    private static readonly int[][] fittedOver =
    {
        new[] { 4, 24 },
        new[] { 5, 18, 25, 31, 45 },
        new[] { 6, 19, 26, 32, 37 },
        new[] { 7, 11, 20, 27, 33, 38, 46, 51 },
        new[] { 8, 12, 15, 21, 28, 34, 39, 42 },
        new[] { 9, 13, 16, 22, 29, 35, 40, 43, 47 },
    };

    public static int Count(int ll)
    {
        int group = Array.FindIndex(fittedOver, values => values.Contains(ll));
        return ll <= 3 ? ll : group >= 0 ? group + 4 : 10;
    }
}

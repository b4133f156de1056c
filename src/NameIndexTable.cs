/*
 * Two static string-to-int lookup tables, both null until assigned.
 */
using System.Collections.Generic;

internal class NameIndexTable
{
    internal static Dictionary<string, int> PrimaryIndex;
    internal static Dictionary<string, int> SecondaryIndex;
}

// Stand-in for ResourceStrings, the decoder of the strings that the library hides (called by Resources/Terminal_Base.Resources.cs).
// By the owner's rule these strings stay hidden: nothing is decoded and null is returned.
internal static class ResourceStrings
{
    internal static string DecodeString(int key, int start, int length)
    {
        return null;
    }
}

// Stand-in for StringTable3, the decoder of the strings that the library hides (called by ArgumentChecker).
// By the owner's rule these strings stay hidden: nothing is decoded and null is returned.
internal static class StringTable3
{
    internal static string Decode3(int key, int start, int length)
    {
        return null;
    }
}

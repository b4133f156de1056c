// Stand-in for ResourceStringProvider, the decoder of the strings that the library hides (called by LCARSBow).
// By the owner's rule these strings stay hidden: nothing is decoded and null is returned.
internal static class ResourceStringProvider
{
    internal static string Provide(int key, int start, int length)
    {
        return null;
    }
}

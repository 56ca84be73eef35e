/*
 * Stand-in for the host program's Module1, whose SERT decodes its hidden strings. It is no decoder:
 * SERT hands back the string it is given, unchanged.
 */
public static class Module1
{
    public static string SERT(string text, int key) => text;
}

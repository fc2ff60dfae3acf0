/*
 * Stand-in for the program's hidden-string decoder, which is not rebuilt here. SERT hands its text
 * back as it is and decodes nothing, so the settings it fills hold the hidden text unchanged.
 */
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}

// Placeholder for the hidden-string decoder the program calls; it decodes nothing and returns a marker
// naming the number (see CONVENTIONS, "Hidden strings").
namespace a0CahyUOnGFsmtI96r
{
    internal static class anYu0HffFJwUqSCgxu
    {
        internal static string idrKe6Xjq1G(int n)
        {
            return "[hidden " + n + "]";
        }
    }
}

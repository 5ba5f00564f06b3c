// Stand-in for the Boo language runtime (Boo.Lang.Runtime), which NuGet does not serve: only the
// string addition that the scripts converted from Boo call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
    }
}

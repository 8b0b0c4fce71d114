// Stand-in for the Boo runtime (Boo.Lang), which no registry here serves: only the member that the
// scripts call. Not the real Boo runtime.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string left, object right)
        {
            return left + right;
        }
    }
}

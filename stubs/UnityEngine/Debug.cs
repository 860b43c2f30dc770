// Stand-in for UnityEngine.Debug and the UnityEngine.UI namespace: the game names both in using
// directives and calls nothing of them (it logs with Serilog).
namespace UnityEngine
{
    public static class Debug
    {
    }
}

namespace UnityEngine.UI
{
    internal static class Namespace
    {
    }
}

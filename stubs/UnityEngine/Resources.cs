// Stand-in for UnityEngine.Sprite and UnityEngine.Resources. No art is shipped, so every load
// finds nothing and returns null, as the engine does for a missing asset.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object => null;
    }
}

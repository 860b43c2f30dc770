// Stand-in for UnityEngine.Bounds: an axis-aligned box; its extents are half its size.
namespace UnityEngine
{
    public struct Bounds
    {
        public Vector3 center, extents;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            extents = size * 0.5f;
        }
    }
}

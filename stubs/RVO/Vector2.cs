// Stand-in for the collision-avoidance library's 2D vector (namespace RVO), written from its
// callers: a constructor (x, y), the accessors x() and y(), and the arithmetic Simulator needs.
namespace RVO
{
    public struct Vector2
    {
        private readonly float x_, y_;

        public Vector2(float x, float y)
        {
            x_ = x;
            y_ = y;
        }

        public float x() => x_;

        public float y() => y_;

        internal float Length() => (float)System.Math.Sqrt(x_ * x_ + y_ * y_);

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x_ + b.x_, a.y_ + b.y_);

        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x_ - b.x_, a.y_ - b.y_);

        public static Vector2 operator *(Vector2 a, float s) => new Vector2(a.x_ * s, a.y_ * s);
    }
}

/*
 * Mutable placement data for one object using System.Numerics vectors and a quaternion; matrix has
 * only a getter.
 */
using System.Numerics;

namespace Spelldust.Maths
{
    public class Transform
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }
        public Vector3 scale { get; set; }
        public Vector3 localScale { get; set; }
        public Matrix4x4 matrix { get; }

        public void LookAt(Vector3 dir)
        {
        }
    }
}

using Shape = CynoNix.V1.Shape;
using UnityEngine;

namespace Spelldust.Game
{
    /// <summary>
    /// The area an object covers on the ground plane: a circle, or a shape centred on the object.
    /// </summary>
    public class UnifiedCollider
    {
        public class VirtualCollider
        {
            public readonly float radius;
            public readonly Shape shape;
            public readonly Transform transform;

            public VirtualCollider(float radius, Transform transform)
            {
                this.radius = radius;
                this.transform = transform;
            }

            public VirtualCollider(Shape shape, Transform transform)
            {
                this.shape = shape;
                this.radius = shape.GetMagnitude();
                this.transform = transform;
            }
        }

        public VirtualCollider virtualCollider;

        public float Radius => virtualCollider.radius;

        /// <summary>
        /// A shape contains the other's centre widened by its radius; two circles overlap.
        /// </summary>
        public bool InRange(UnifiedCollider other)
        {
            var center = virtualCollider.transform.position;
            var point = other.virtualCollider.transform.position;
            if (virtualCollider.shape != null)
            {
                return Contains(virtualCollider.shape, center, point, other.Radius);
            }

            var d = point - center;
            return Mathf.Sqrt(d.x * d.x + d.z * d.z) <= Radius + other.Radius;
        }

        /// <summary>
        /// Whether the point lies in the shape placed at center, on the ground plane, widened by
        /// margin. Box sides are full sizes (depth along x, width along z); sphere and ellipsoid
        /// sizes are radii. Polygons and empty shapes contain nothing.
        /// </summary>
        public static bool Contains(Shape shape, Vector3 center, Vector3 point, float margin)
        {
            float dx = point.x - center.x, dz = point.z - center.z;
            switch (shape.ShapeCase)
            {
                case Shape.ShapeOneofCase.Box:
                    return Mathf.Abs(dx) <= shape.Box.Depth / 2 + margin && Mathf.Abs(dz) <= shape.Box.Width / 2 + margin;
                case Shape.ShapeOneofCase.Sphere:
                    return Mathf.Sqrt(dx * dx + dz * dz) <= shape.Sphere.Radius + margin;
                case Shape.ShapeOneofCase.Ellipsoid:
                    float rx = shape.Ellipsoid.RadiusX + margin, rz = shape.Ellipsoid.RadiusZ + margin;
                    return rx > 0 && rz > 0 && (dx * dx) / (rx * rx) + (dz * dz) / (rz * rz) <= 1;
            }

            return false;
        }
    }
}

/*
 * Derives sizes from a message shape's box, ellipsoid or sphere; a polygon or unset shape gives
 * zero.
 */
using UnityEngine;
using CynoNix.V1;
using Vector2 = UnityEngine.Vector2;

namespace Spelldust.Game
{
	public static class ShapeExtensions
	{
        /// <summary>
        /// Returns the largest extent of the shape: a box of depth 2, height 5 and width 3 gives 5.
        /// </summary>
        public static float GetMagnitude(this Shape shape)
        {
            switch (shape.ShapeCase)
            {
                case Shape.ShapeOneofCase.Box:
                    return Mathf.Max(shape.Box.Depth, shape.Box.Height, shape.Box.Width);
                case Shape.ShapeOneofCase.Ellipsoid:
                    return Mathf.Max(shape.Ellipsoid.RadiusX, shape.Ellipsoid.RadiusY, shape.Ellipsoid.RadiusZ);
                case Shape.ShapeOneofCase.Sphere:
                    return shape.Sphere.Radius;
            }

            return 0f;
        }

        /// <summary>
        /// Returns the horizontal extent only, leaving out height and the Y radius, so the same box
        /// gives (2, 3).
        /// </summary>
        public static Vector2 GetRange(this Shape shape)
        {
            switch (shape.ShapeCase)
            {
                case Shape.ShapeOneofCase.Box:
                    return new Vector2(shape.Box.Depth, shape.Box.Width);
                case Shape.ShapeOneofCase.Ellipsoid:
                    return new Vector2(shape.Ellipsoid.RadiusX, shape.Ellipsoid.RadiusZ);
                case Shape.ShapeOneofCase.Sphere:
                    return new Vector2(shape.Sphere.Radius, shape.Sphere.Radius);
            }

            return Vector2.zero;
        }

		/// <summary>
		/// True when none of the four shape fields is set, as with a shape message that was never
		/// filled in.
		/// </summary>
		public static bool IsNull(this Shape shape)
		{
            return shape.Box == null &&
                   shape.Ellipsoid == null &&
                   shape.Polygon == null &&
                   shape.Sphere == null;
		}
	}
}

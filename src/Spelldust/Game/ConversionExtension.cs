/*
 * Converts between Unity's color and vector structs and the CynoNix.V1 message types, copying each
 * component unchanged. Also turns a message shape into a Unity Bounds whose center is the shape's
 * position, or the origin when no position is set.
 */
using UnityEngine;
using CynoNix.V1;
using Color = UnityEngine.Color;
using Vector3 = UnityEngine.Vector3;

namespace Spelldust.Game
{
	public static class ConversionExtension
	{
        public static CynoNix.V1.Color ToGPColor(this Color color)
        {
            return new CynoNix.V1.Color()
            {
                R = color.r,
                G = color.g,
                B = color.b,
                A = color.a,
            };
        }

        public static Color ToUnityColor(this CynoNix.V1.Color color)
        {
            return new Color(color.R, color.G, color.B, color.A);
        }

        public static CynoNix.V1.Vector3 ToGPVector3(this Vector3 vector3)
        {
            return new CynoNix.V1.Vector3()
            {
                X = vector3.x,
                Y = vector3.y,
                Z = vector3.z
            };
        }

        public static Vector3 ToVector3(this CynoNix.V1.Vector3 vector3)
        {
            return new Vector3()
            {
                x = vector3.X,
                y = vector3.Y,
                z = vector3.Z
            };
        }

        /// <summary>
        /// Box dimensions map to the size as depth, height and width on x, y and z; sphere and
        /// ellipsoid radii are used as the size as they stand. A sphere of radius 2 with no
        /// position gives center (0, 0, 0) and size (2, 2, 2). Any other case, such as a polygon or
        /// no shape set, gives the default Bounds with zero center and size.
        /// </summary>
        public static Bounds ToBounds(this Shape shape)
        {
            switch (shape.ShapeCase)
            {
                case Shape.ShapeOneofCase.Box:
                    return new Bounds(shape.Position?.ToVector3() ?? Vector3.zero, 
                                      new Vector3(shape.Box.Depth, shape.Box.Height, shape.Box.Width));
                case Shape.ShapeOneofCase.Sphere:
                    return new Bounds(shape.Position?.ToVector3() ?? Vector3.zero, 
                                      new Vector3(shape.Sphere.Radius, shape.Sphere.Radius, shape.Sphere.Radius));
                case Shape.ShapeOneofCase.Ellipsoid:
                    return new Bounds(shape.Position?.ToVector3() ?? Vector3.zero, 
                                      new Vector3(shape.Ellipsoid.RadiusX, shape.Ellipsoid.RadiusY, shape.Ellipsoid.RadiusZ));
                default:
                    return new Bounds();
            }
        }
    }
}

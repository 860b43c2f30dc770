/*
 * Tests extension methods that convert Unity colors and vectors to protocol types and back, and
 * shape helpers that give bounds, magnitude and ground range.
 */
using CynoNix.V1;
using Spelldust.Game;
using Xunit;
using UColor = UnityEngine.Color;
using UVector2 = UnityEngine.Vector2;
using UVector3 = UnityEngine.Vector3;

public class HelperTests
{
    [Fact]
    public void ColorsAndVectorsConvertBothWays()
    {
        var color = new UColor(0.1f, 0.2f, 0.3f, 0.4f);
        Assert.Equal(new Color { R = 0.1f, G = 0.2f, B = 0.3f, A = 0.4f }, color.ToGPColor());
        Assert.Equal(color, color.ToGPColor().ToUnityColor());
        var v = new UVector3(1, 2, 3);
        Assert.Equal(new Vector3 { X = 1, Y = 2, Z = 3 }, v.ToGPVector3());
        Assert.Equal(v, v.ToGPVector3().ToVector3());
    }

    [Fact]
    public void ShapesGiveBoundsMagnitudeAndGroundRange()
    {
        var box = new Shape { Position = new Vector3 { X = 1 }, Box = new Shape.Types.Box { Depth = 2, Height = 6, Width = 4 } };
        var bounds = box.ToBounds(); // depth, height, width as x, y, z
        // The center is the shape's position, and the extents are half of depth, height and width
        // (2, 6, 4 give 1, 3, 2).
        Assert.Equal((new UVector3(1, 0, 0), new UVector3(1, 3, 2)), (bounds.center, bounds.extents));
        // 6 is the largest of the box's three dimensions.
        Assert.Equal(6f, box.GetMagnitude());
        // The range takes depth and width and leaves out height.
        Assert.Equal(new UVector2(2, 4), box.GetRange());

        var ellipsoid = new Shape { Ellipsoid = new Shape.Types.Ellipsoid { RadiusX = 1, RadiusY = 5, RadiusZ = 2 } };
        Assert.Equal(new UVector3(0.5f, 2.5f, 1), ellipsoid.ToBounds().extents); // radii are used as the size
        Assert.Equal(5f, ellipsoid.GetMagnitude());
        // For an ellipsoid the range is RadiusX and RadiusZ.
        Assert.Equal(new UVector2(1, 2), ellipsoid.GetRange());
        var sphere = new Shape { Sphere = new Shape.Types.Sphere { Radius = 3 } };
        Assert.Equal((3f, new UVector2(3, 3)), (sphere.GetMagnitude(), sphere.GetRange()));

        var polygon = new Shape { Polygon = new Shape.Types.Polygon() };
        Assert.Equal((0f, UVector2.zero, UVector3.zero), (polygon.GetMagnitude(), polygon.GetRange(), polygon.ToBounds().extents));
        // An empty polygon gives zeros but still counts as a shape; only a Shape with no kind set
        // is null.
        Assert.False(polygon.IsNull());
        Assert.True(new Shape().IsNull());
    }
}

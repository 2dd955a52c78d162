using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using Collision;
using Xunit;

public class CollisionTests
{
    [Fact]
    public void TriangleBoxTakesLowestAndHighestCornerPerAxis()
    {
        var t = new Triangle(new Point3D(4, -1, 2), new Point3D(-3, 5, 0), new Point3D(1, 2, 7));
        // X coordinates are 4, -3 and 1, so the box on X runs from -3 to 4. Y gives -1 to 5 and Z
        // gives 0 to 7.
        Assert.Equal(Tuple.Create(-3f, 4f), t.bounds[0]);
        Assert.Equal(Tuple.Create(-1f, 5f), t.bounds[1]);
        Assert.Equal(Tuple.Create(0f, 7f), t.bounds[2]);
    }

    [Fact]
    public void CommonBoxOfTwoBoxesAndNullWhenTheyDoNotMeet()
    {
        var t = new Triangle(new Point3D(0, 0, 0), new Point3D(5, 5, 5), new Point3D(2, 1, 3));
        var box = new Bounds(new[] { new[] { 3.0, 8.0 }, new[] { -2.0, 1.0 }, new[] { 5.0, 9.0 } });

        List<Tuple<float, float>> common = Bounds.intersect_bounds(box.bounds, t.bounds);
        // The triangle spans 0 to 5 on every axis. X overlaps on 3..5, Y on 0..1, and Z on 5..5,
        // so boxes that only touch still count as meeting.
        Assert.Equal(new[] { Tuple.Create(3f, 5f), Tuple.Create(0f, 1f), Tuple.Create(5f, 5f) }, common);

        var far = new Bounds(new[] { new[] { 6.0, 8.0 }, new[] { 0.0, 1.0 }, new[] { 0.0, 1.0 } });
        // X 6..8 does not reach the triangle's 0..5, so one disjoint axis is enough to give null.
        Assert.Null(Bounds.intersect_bounds(far.bounds, t.bounds));
    }
}

/*
 * The static constructor loads the built plug-in once. Each test then gives the active document
 * new points, redirects console output into a string and runs one command by name.
 */
using Rhino;
using Rhino.Geometry;
using System;
using System.IO;
using System.Linq;
using Xunit;

public class CommandTests
{
    static CommandTests() => Rhino.PlugIns.PlugIn.LoadPlugIn(Path.Combine(AppContext.BaseDirectory, "LakeHouse.dll"));

    static string Run(string command, int points)
    {
        RhinoDoc.ActiveDoc = new RhinoDoc();
        for (var i = 0; i < points; i++)
            RhinoDoc.ActiveDoc.Objects.AddPoint(new Point3d(i, i, i));
        var output = new StringWriter();
        Console.SetOut(output);
        RhinoApp.RunScript(command, true);
        return output.ToString();
    }

    [Theory]
    [InlineData("hello")]
    [InlineData("LakeHouseHello")]
    public void HelloCountsTheObjects(string command) => Assert.Contains("holds 2 objects", Run(command, 2));

    [Fact]
    public void TransformMovesThePoints()
    {
        Assert.Contains("No objects to transform.", Run("LakeHouseRandomObjTransform", 0));
        Assert.Contains("Transformed 2 objects.", Run("LakeHouseRandomObjTransform", 2));
        // Run placed the points at (0,0,0) and (1,1,1), so this check fails only if all six random
        // steps are zero.
        Assert.NotEqual([new Point3d(0, 0, 0), new Point3d(1, 1, 1)], RhinoDoc.ActiveDoc.Objects.Select(obj => obj.Location));
    }
}

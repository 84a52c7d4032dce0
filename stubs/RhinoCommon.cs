// A stand-in for the Rhino host and its SDK, RhinoCommon: only what the plug-in calls, and a start
// that loads the plug-in, puts the given points into the document and runs typed commands.
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.PlugIns;
using System;
using System.Collections.Generic;
using System.Reflection;

PlugIn.LoadPlugIn(args[0]);
foreach (var point in args[1..])
{
    var xyz = Array.ConvertAll(point.Split(','), double.Parse);
    RhinoDoc.ActiveDoc.Objects.AddPoint(new Point3d(xyz[0], xyz[1], xyz[2]));
}
string line;
while ((line = Console.ReadLine()) != null)
{
    RhinoApp.RunScript(line, true);
    foreach (var obj in RhinoDoc.ActiveDoc.Objects)
        Console.WriteLine(obj.Location);
}

namespace Rhino
{
    public class RhinoDoc
    {
        public static RhinoDoc ActiveDoc { get; set; } = new RhinoDoc();

        public ObjectTable Objects { get; } = new ObjectTable();
    }

    public static class RhinoApp
    {
        public static void WriteLine(string message) => Console.WriteLine(message);

        public static bool RunScript(string script, bool echo)
        {
            // This stub runs only a command whose English name equals the whole trimmed script,
            // whereas Rhino's RunScript runs the script as a command-line macro.
            var command = Command.Loaded.Find(c => c.EnglishName.Equals(script.Trim(), StringComparison.OrdinalIgnoreCase));
            if (command == null)
                WriteLine($"Unknown command: {script}");
            return command?.RunCommand(RhinoDoc.ActiveDoc, RunMode.Interactive) == Result.Success;
        }
    }

    public class RhinoObject
    {
        public Guid Id { get; } = Guid.NewGuid();

        public Point3d Location { get; internal set; }
    }

    public class ObjectTable : List<RhinoObject>
    {
        public void AddPoint(Point3d point) => Add(new RhinoObject { Location = point });

        /// <summary>
        /// This stub only adds the translation's offsets to a point's location and ignores
        /// deleteOriginal, whereas RhinoCommon applies the transform's full 4x4 matrix to the
        /// object's geometry.
        /// </summary>
        public Guid Transform(Guid objectId, Transform xform, bool deleteOriginal)
        {
            var obj = Find(o => o.Id == objectId);
            obj.Location = new Point3d(obj.Location.X + xform.X, obj.Location.Y + xform.Y, obj.Location.Z + xform.Z);
            return obj.Id;
        }
    }
}

namespace Rhino.PlugIns
{
    public abstract class PlugIn
    {
        public static void LoadPlugIn(string path)
        {
            foreach (var type in Assembly.LoadFrom(path).GetTypes())
                if (!type.IsAbstract && (type.IsSubclassOf(typeof(PlugIn)) || type.IsSubclassOf(typeof(Command))))
                    Activator.CreateInstance(type);
        }
    }
}

namespace Rhino.Commands
{
    public enum Result { Success, Nothing }

    public enum RunMode { Interactive }

    public enum Style { ScriptRunner }

    public class CommandStyleAttribute : Attribute
    {
        public CommandStyleAttribute(Style style) { }
    }

    public abstract class Command
    {
        internal static readonly List<Command> Loaded = new List<Command>();

        protected Command() => Loaded.Add(this);

        public abstract string EnglishName { get; }

        protected virtual string CommandContextHelpUrl => "";

        protected internal abstract Result RunCommand(RhinoDoc doc, RunMode mode);
    }
}

namespace Rhino.Geometry
{
    public record struct Point3d(double X, double Y, double Z)
    {
        public override string ToString() => $"{X},{Y},{Z}";
    }

    public record struct Transform(double X, double Y, double Z)
    {
        public static Transform Translation(double dx, double dy, double dz) => new Transform(dx, dy, dz);
    }
}

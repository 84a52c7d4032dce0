/*
 * Maps command ids to static handlers. Initialize must run before RunCode, which looks up the id
 * and calls its handler with the document. Two ids share Hello, which reports the object count,
 * and the third moves every object by random whole-number offsets.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    public class ProjectPlugin : Rhino.PlugIns.PlugIn
    {
        ///<summary>The code behind each command, by its CommandId.</summary>
        static Dictionary<Guid, Func<RhinoDoc, Result>> codes;

        public static void Initialize()
        {
            codes ??= new Dictionary<Guid, Func<RhinoDoc, Result>>
            {
                [new Guid("89386f23-ac55-487a-a95f-c6f7cbbbf176")] = Hello,
                [new Guid("eaf54e8c-c8c6-47b3-9f2d-e402f0a3a8d2")] = Hello,
                [new Guid("f7b052ee-590e-46db-a38a-39415b6c3d60")] = RandomObjTransform,
            };
        }

        public static Result RunCode(Command command, Guid id, RhinoDoc doc, RunMode mode) => codes[id](doc);

        static Result Hello(RhinoDoc doc)
        {
            RhinoApp.WriteLine($"Hello from LakeHouse! The model holds {doc.Objects.Count} objects.");
            return Result.Success;
        }

        static Result RandomObjTransform(RhinoDoc doc)
        {
            if (doc.Objects.Count == 0)
            {
                RhinoApp.WriteLine("No objects to transform.");
                return Result.Nothing;
            }
            // Ids are gathered into a list first, so the table is not enumerated while objects are
            // being transformed.
            var ids = doc.Objects.Select(obj => obj.Id).ToList();
            foreach (var id in ids)
                doc.Objects.Transform(id, Transform.Translation(Step(), Step(), Step()), true);
            RhinoApp.WriteLine($"Transformed {ids.Count} objects.");
            return Result.Success;
        }

        /// <summary>
        /// Next excludes its upper bound, so each step is a whole number from -5 to 5; all three
        /// steps can be 0, which leaves an object in place.
        /// </summary>
        static int Step() => Random.Shared.Next(-5, 6);
    }
}

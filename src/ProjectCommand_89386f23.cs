using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using System;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    /// <summary>
    /// Marks this as a script-runner command so the embedded code can run with the document, as the
    /// shared runner expects.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class ProjectCommand_89386f23 : Command
    {
        /// <summary>
        /// This id is passed to RunCode to choose which embedded code runs, so it must stay fixed
        /// and unique across commands.
        /// </summary>
        public Guid CommandId { get; } = new Guid("89386f23-ac55-487a-a95f-c6f7cbbbf176");

        public ProjectCommand_89386f23()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static ProjectCommand_89386f23 Instance { get; private set; }
        
        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => "LakeHouseHello";

        protected override string CommandContextHelpUrl => "";
		
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Called on every run before RunCode, so the runner is always set up first no matter
            // which command runs first.
            ProjectPlugin.Initialize();
            return ProjectPlugin.RunCode(this, CommandId, doc, mode);
        }
    }
}

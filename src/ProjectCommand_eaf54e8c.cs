using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using System;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    /// <summary>
    /// Same script-runner style as the other command, since both run through the same shared
    /// runner.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class ProjectCommand_eaf54e8c : Command
    {
        /// <summary>
        /// RunCode uses this id to pick the code behind "hello"; changing it would detach the
        /// command from that code.
        /// </summary>
        public Guid CommandId { get; } = new Guid("eaf54e8c-c8c6-47b3-9f2d-e402f0a3a8d2");

        public ProjectCommand_eaf54e8c()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static ProjectCommand_eaf54e8c Instance { get; private set; }
        
        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => "hello";

        protected override string CommandContextHelpUrl => "";
		
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Must come before RunCode; it is repeated in each command because either one may be
            // the first to run.
            ProjectPlugin.Initialize();
            return ProjectPlugin.RunCode(this, CommandId, doc, mode);
        }
    }
}

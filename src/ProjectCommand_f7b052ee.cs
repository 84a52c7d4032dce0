/*
 * Registers a Rhino script-runner command that initializes the project plugin on each run, then
 * passes this command, its fixed Guid, the document and run mode to the plugin's shared runner and
 * returns that result.
 */
using Rhino;
using Rhino.Commands;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  [CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_f7b052ee : Command
  {
    /// <summary>
    /// Command Id
    /// </summary>
    public System.Guid CommandId { get; } = new System.Guid("f7b052ee-590e-46db-a38a-39415b6c3d60");

    public ProjectCommand_f7b052ee()
    {
      // The static Instance points at the most recently constructed command object.
      Instance = this;
    }

    /// <summary>
    /// Command Instance
    /// </summary>
    public static ProjectCommand_f7b052ee Instance { get; private set; }

    public override string EnglishName => "LakeHouseRandomObjTransform";
    protected override string CommandContextHelpUrl => "";

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      ProjectPlugin.Initialize();
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}

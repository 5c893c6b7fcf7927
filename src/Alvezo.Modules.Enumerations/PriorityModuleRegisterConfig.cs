namespace Alvezo.Modules.Enumerations;

/// <summary>
/// When an application configuration runs: with the modules, or after all of them.
/// </summary>
public enum PriorityModuleRegisterConfig
{
    Default,
    Late
}

// Stand-in for the maker's web UI package (Alvezo.UiNuget), another product that is not to be had here.
// A plain module that adds nothing, so that Program's AddModule<FeatureUiNuget>() runs.
using Alvezo.Shared.Modules.Interfaces;

namespace Alvezo.UiNuget.Feature.Modules;

public class FeatureUiNuget
{
    public static void InitializeModule(IModuleInitialization init)
    {
    }
}

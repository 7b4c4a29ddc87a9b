/*
 * Holds a single private prefix constant, LMES, for feature names.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions;

public static class TALDARENPluginAppFeatureNames
{
    private const string Prefix = "LMES";
}

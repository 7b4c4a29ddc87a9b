/*
 * Declares an empty marker class for the MesSuite abstractions module.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions;

public class TALDARENPluginMesSuiteAbstractionsModule
{
}

/*
 * Declares an empty class that implements ICMSPluginAccessor and adds no members of its own.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using TALDAREN.Plugin.MesSuite.Abstractions;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Implements
{
    public  class DefaultPluginAccessor : ICMSPluginAccessor
    {
    }
}

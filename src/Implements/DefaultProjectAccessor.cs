/*
 * Declares an empty class that implements ICMSProjectAccessor and adds no members.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using System.Runtime.CompilerServices;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Implements
{
    public class DefaultProjectAccessor : ICMSProjectAccessor
    {
    }
}

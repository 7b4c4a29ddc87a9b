/*
 * Declares an empty class that implements IAbnormalCauseProvider and adds no members.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Implements
{
    public class DefaultAbnormalCauseProvider : IAbnormalCauseProvider
    {
    }
}

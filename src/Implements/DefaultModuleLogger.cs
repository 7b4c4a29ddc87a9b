/*
 * Implements ICMSModuleLogger with one list of ModuleLogDynamicParam that starts empty; the
 * property cannot be reassigned, but the list can be filled.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using TALDAREN.Unit.Log.Models;
using System.Collections.Generic;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Implements
{
    public class DefaultModuleLogger : ICMSModuleLogger
    {
        public  List<ModuleLogDynamicParam> DynamicParamList { get; }=new List<ModuleLogDynamicParam>();
    }
}

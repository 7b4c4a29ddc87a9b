/*
 * Declares a class that implements Exporters.ICMSExportHeaderFilter and has only a public
 * constructor that does nothing.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Implements
{
    public class DefaultExportHeaderFilter : Exporters.ICMSExportHeaderFilter
    {
        public DefaultExportHeaderFilter()
        {
        }
    }
}

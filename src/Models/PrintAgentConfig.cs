/*
 * Printer settings: a printer name, the print agent address and a template, plus a display name
 * built from the first two.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    public  class PrintAgentConfig
    {
        public string DisplayName
        {
            get
            {
                // Empty when either part is null, empty or whitespace; otherwise the two are
                // joined with an underscore, so "P1" and "A" give "P1_A". PrintTemplate plays no
                // part.
                if(string.IsNullOrWhiteSpace(PrinterName)||string.IsNullOrWhiteSpace(PrintAgentIP))
                {
                    return string.Empty;
                }
                return $"{this.PrinterName}_{this.PrintAgentIP}";
            }
        }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 打印代理IP
        /// </summary>
        public string PrintAgentIP { get; set; }

        /// <summary>
        /// 打印模板
        /// </summary>
        public string PrintTemplate { get; set; }
    }
}

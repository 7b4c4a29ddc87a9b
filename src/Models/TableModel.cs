/*
 * A table name and its list of columns.
 */
using System.Collections.Generic;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    public class TableModel
    {
        public string TableName { get; set; }
        /// <summary>
        /// Not initialized, so Columns is null until a list is assigned.
        /// </summary>
        public List<TableColumnModel> Columns { get; set; }
    }
}

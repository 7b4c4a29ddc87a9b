/*
 * Column key and width for one table column.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    public class TableColumnModel
    {
        public string ColumnKey { get; set; }
        public double Width { get; set; }

        /// <summary>
        /// Copies only Width and leaves ColumnKey as it is; a null model throws
        /// NullReferenceException.
        /// </summary>
        public void CopyFrom(TableColumnModel model)
        {
            this.Width = model.Width;
        }
    }
}

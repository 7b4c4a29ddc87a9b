/*
 * One page of items together with the total count across all pages.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    [Serializable]
    public class PagedResult<T>
    {
        private IReadOnlyList<T> _items;

        public IReadOnlyList<T> Items
        {
            // Never returns null: a null field, whether never set or set to null, is replaced by a
            // new empty list on the first read.
            get => _items ?? (_items = new List<T>());
            set => _items = value;
        }

        public long TotalCount { get; set; }

        public PagedResult()
        {
            
        }

        /// <summary>
        /// totalCount is stored as given and is not checked against items.Count.
        /// </summary>
        public PagedResult(long totalCount, IReadOnlyList<T> items)
        {
            this.TotalCount = totalCount;
            this.Items = items;
        }
    }
}

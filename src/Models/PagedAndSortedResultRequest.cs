/*
 * Paging and sorting request that can also carry extra properties through ABP's ExtensibleObject.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    [Serializable]
    public class PagedAndSortedResultRequest : ExtensibleObject
    {
        /// <summary>
        /// Default value: <see cref="DefaultMaxResultCount"/>.
        /// </summary>
        public static int DefaultMaxResultCount { get; set; }=10000;

        public virtual string Sorting { get; set; }

        [Range(0, int.MaxValue)] public virtual int SkipCount { get; set; } = 0;

        /// <summary>
        /// The initializer reads DefaultMaxResultCount when each instance is built, so changing the
        /// static affects only requests created afterwards; the Range attributes are checked only
        /// where validation runs.
        /// </summary>
        [Range(1, int.MaxValue)]
        public virtual int MaxResultCount { get; set; } = DefaultMaxResultCount;
    }
}

/*
 * Plain data for one work section on a route, with an optional production line segment and
 * free-form extra properties.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    public  class ProcessRouteModel
    {
        /// <summary>
        /// A non-nullable Guid, so an unset value reads as Guid.Empty rather than null, unlike
        /// ProductionLineSegmentId.
        /// </summary>
        public Guid WorkSectionId { get; set; }
        public string WorkSectionCode { get; set; }
        public string WorkSectionName { get; set; }
        public Guid? ProductionLineSegmentId { get; set; }
        public string ProductionLineSegmentName { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, but the setter accepts null.
        /// </summary>
        public Dictionary<string ,object> ExtraProperties { get; set; }= new Dictionary<string, object>();
    }
}

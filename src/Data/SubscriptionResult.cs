/*
 * A subscription's id, its service names, an active flag and an optional expiry date.
 */
using System;
using System.Collections.Generic;

namespace WSPWG4CommonResources.Data
{
    public class SubscriptionResult
    {
        public int SubscriptionId { get; set; }
        public List<string> Services { get; set; } = new List<string>();
        public bool IsActive { get; set; }  
        /// <summary>
        /// Nullable, so it may hold no date.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }
}

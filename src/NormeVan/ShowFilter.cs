/*
 * Show filter whose defaults come from the constructor: SerieId -1, a start taken from
 * Helper.GetDateRange for the current time, an end ten years ahead, and IncludedShowIds left null.
 */
using System;
using System.Collections.Generic;

namespace NormeVan
{
    public class ShowFilter
    {
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public List<int> IncludedShowIds { get; set; }
        public int SerieId { get; set; }

        public ShowFilter()
        {
            SerieId = -1;
            DateTime startDateTime;
            DateTime endDateTime;
            Helper.GetDateRange(DateTime.Now, out startDateTime, out endDateTime);
            StartDateTime = startDateTime;
            EndDateTime = DateTime.Now.AddYears(10);
        }
    }
}

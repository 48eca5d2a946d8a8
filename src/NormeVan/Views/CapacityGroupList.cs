/*
 * Exposes the manager's capacity groups and the current show's ranks as new lists, rebuilt each
 * time a property is read. Without a selected show, a single placeholder rank is returned.
 */
using System.Collections.Generic;
using System.Linq;
using BoxOffice.Model;

namespace NormeVan.Views
{
    public class CapacityGroupList
    {
        public List<CapacityGroup> GetCapacityGroups { get { return Singletons.BoxOfficeManagerInstance.CapacityGroups.ToList(); } }
        public List<Rank> GetRanks
        {
            get
            {
                if (Singletons.BoxOfficeManagerInstance.CurrentSelectedShow == null)
                    return new List<Rank> { new Rank { Id = 0, Name = "" } };
                else
                    return Singletons.BoxOfficeManagerInstance.CurrentSelectedShow.Ranks.ToList();
            }
        }
    }
}

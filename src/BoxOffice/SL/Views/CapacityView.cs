using System;
using System.Collections.Generic;
using System.Linq;
using BoxOffice.Model;
using NormeVan;
using NormeVan.Model;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Eén rij van het capaciteitenoverzicht (dgCapacity): een rang met per capaciteitsgroep het aantal nog vrije plaatsen, en het totaal
    /// </summary>
    public class CapacityView
    {
        #region Properties

        public string Rank { get; set; }
        public int? Cap1 { get; set; }
        public int? Cap2 { get; set; }
        public int? Cap3 { get; set; }
        public int? Cap4 { get; set; }
        public int? Cap5 { get; set; }
        public int? Cap6 { get; set; }
        public int Total { get; set; }

        #endregion

        /// <summary>
        /// Zet de capaciteiten (een regel per rang en capaciteitsgroep) om in een rij per rang met een kolom per groep uit pCapacityNames,
        /// in die volgorde; zonder rangen één rij voor alles
        /// </summary>
        public static List<CapacityView> TransposeCapacityAvailable(List<Rank> pRanks, List<CapacityAvailable> pCapacitiesAvailable, ClientMember pMember, List<string> pCapacityNames)
        {
            var lRows = new List<CapacityView>();
            if (pCapacitiesAvailable == null)
                return lRows;

            // Rows are made per rank only when the member has ranks and the list is not empty. A
            // rank with no capacity lines gets no row. Otherwise all lines fold into one row with
            // an empty rank name.
            if (pMember.HasRanks && pRanks != null && pRanks.Any())
            {
                foreach (var lRank in pRanks)
                {
                    var lRankCapacities = pCapacitiesAvailable.Where(x => x.RankId == lRank.Id).ToList();
                    if (lRankCapacities.Any())
                        lRows.Add(NewRow(lRank.Name, lRankCapacities, pCapacityNames));
                }
            }
            else
            {
                lRows.Add(NewRow(string.Empty, pCapacitiesAvailable, pCapacityNames));
            }
            return lRows;
        }

        private static CapacityView NewRow(string pRank, List<CapacityAvailable> pCapacities, List<string> pCapacityNames)
        {
            var lFree = pCapacityNames.Select(lName =>
            {
                var lGroup = pCapacities.Where(x => x.CapacityGroupname == lName).ToList();
                // Each line counts as capacity minus sold, reserved and locked, floored at 0, so
                // an overbooked line cannot lower its group. For example, 100-90-8-5 gives 0, not
                // -3. A name with no lines gives null (an empty cell), not 0.
                return lGroup.Any() ? lGroup.Sum(x => Math.Max(0, x.Capacity - x.Sold - x.Reserved - x.Locked)) : (int?)null;
            }).ToList();

            // Only the first six names get a column, and fewer names leave the rest null. Total
            // still counts every line, including groups not in pCapacityNames.
            Func<int, int?> lCell = pIndex => pIndex < lFree.Count ? lFree[pIndex] : null;
            return new CapacityView
            {
                Rank = pRank,
                Cap1 = lCell(0),
                Cap2 = lCell(1),
                Cap3 = lCell(2),
                Cap4 = lCell(3),
                Cap5 = lCell(4),
                Cap6 = lCell(5),
                Total = pCapacities.Sum(x => Math.Max(0, x.Capacity - x.Sold - x.Reserved - x.Locked))
            };
        }
    }
}

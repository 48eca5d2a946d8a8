/*
 * Exposes the payment types usable in the current till, read afresh from the shared manager on
 * each access, with a fixed set of ids always excluded.
 */
using BoxOffice.Model;
using System.Collections.Generic;
using System.Linq;

namespace NormeVan
{
    public class PaymentTypesList
    {
        public List<PaymentTypes> GetPaymentTypes
        {
            get
            {

                // ToList builds a new list on every get; the PaymentTypes items in it are the
                // manager's own objects.
                return (from a in 
                            Singletons.BoxOfficeManagerInstance.PaymentTypes 
                            where a.Id != 0 && a.Id != -10 && a.Id != 7 && a.Id != 8 && a.Id != 10 && a.Id != 4 && a.IsInCurrentKassa
                        select a).ToList();
            }
        }
    }


}

using System;
using System.Collections.ObjectModel;
using System.Linq;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.GiftCards;

namespace NormeVan
{
    /// <summary>
    /// Algemene hulpfuncties zonder gebruikersinterface: besturingssysteem, veilige conversies, datumbereik, statuslabels, mail
    /// </summary>
    public static class Helper
    {
        #region Omgeving

        /// <summary>
        /// Only NT-based Windows reports Win32NT; every other platform value, including older
        /// Windows families, returns false.
        /// </summary>
        public static bool IsWindowsOS()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT;
        }

        /// <summary>
        /// Is er een lokale (LAN) server ingesteld op deze machine; zo ja, het adres ervan
        /// </summary>
        public static bool IsConnectedToLan(out string pLanAddress)
        {
            Configuration lConfiguration = new Configuration();
            // The address is written to the out parameter even when LAN use is switched off, so
            // callers must check the return value before using it.
            pLanAddress = lConfiguration.SelectedLanAddress;
            // Both conditions are needed: a LAN flag with a blank or whitespace address counts as
            // not connected.
            return lConfiguration.UseLanServer && !String.IsNullOrWhiteSpace(pLanAddress);
        }

        public static string SessionTimeoutMessage
        {
            get { return "Uw sessie is verlopen of de server is niet bereikbaar. Log opnieuw in."; }
        }

        /// <summary>
        /// Stuurt een probleemmelding via de server naar de leverancier
        /// </summary>
        public static void SendMail(string pBody, ProblemType pProblemType, SenderType pSenderType)
        {
            // The caller gets no result back. The Completed handler only deals with errors, so a
            // failed report passes silently.
            new NormeVan.DomainServiceBoxOffice.BoxOfficeDomainServices().SendMail(pBody, pProblemType, pSenderType).Completed += (pSender, pArgs) =>
            {
                var lOperation = (System.ServiceModel.DomainServices.Client.InvokeOperation)pSender;
                if (lOperation.HasError)
                {
                    // Marking the error as handled stops the failed InvokeOperation from being
                    // rethrown as an unhandled exception.
                    lOperation.MarkErrorAsHandled();
                }
            };
        }

        #endregion

        #region Conversies

        /// <summary>
        /// A null value gives false. Any conversion that throws, such as an unparsable string, also
        /// gives false, so false cannot tell a real false from a failure.
        /// </summary>
        public static bool SafeConvertToBoolean(object pValue)
        {
            try
            {
                return Convert.ToBoolean(pValue);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This is an extension on object. Null gives 0, and so does any failure: "abc" gives 0,
        /// and so does 3000000000 because it overflows Int32. Fractions round to even, so 2.5 gives
        /// 2 and 3.5 gives 4.
        /// </summary>
        public static int SafeConvertToInt(this object pValue)
        {
            try
            {
                return Convert.ToInt32(pValue);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Null and every failed conversion give 0m, so a real zero cannot be told apart from a
        /// failed conversion.
        /// </summary>
        public static decimal SafeConvertToDecimal(object pValue)
        {
            try
            {
                return Convert.ToDecimal(pValue);
            }
            catch
            {
                return 0m;
            }
        }

        public static string ConvertToFormattedBool(bool pValue)
        {
            return pValue ? "Ja" : "Nee";
        }

        #endregion

        #region Betaalwijzen en kaarten

        /// <summary>
        /// Hoort de betaalwijze bij een wallet (kaarttype van de member)
        /// </summary>
        public static bool PaymenTypeIsOfWalletType(this int pPaymentTypeId)
        {
            // With no member, or no wallet list, no payment type counts as a wallet.
            if (Singletons.MemberInstance == null || Singletons.MemberInstance.PaymentTicketWalletTypes == null)
                return false;
            return Singletons.MemberInstance.PaymentTicketWalletTypes.Any(x => x.PaymentTypeId == pPaymentTypeId);
        }

        /// <summary>
        /// Het bedrag dat in de open transactie met deze betaalwijze betaald wordt (dus van de kaarten af moet)
        /// </summary>
        public static decimal TotalAmountToCharge(this int pPaymentTypeId)
        {
            BoxOfficeManager lBoxOfficeManager = Singletons.BoxOfficeManagerInstance;
            if (lBoxOfficeManager == null || lBoxOfficeManager.Order == null)
                return 0m;
            // All lines of this payment type are added up. For example, lines of 10.00 and 5.50
            // give 15.50. No open order, or no matching lines, gives 0.
            return lBoxOfficeManager.Order.PaymentTypesTransactions.Where(x => x.PaymentTypeId == pPaymentTypeId).Sum(x => x.Amount);
        }

        /// <summary>
        /// Wat de geactiveerde kaarten samen afschrijven
        /// </summary>
        public static decimal TotalAmountCardsReadyForCharging(this ObservableCollection<CardItem> pCardItems)
        {
            if (pCardItems == null)
                return 0m;
            // Only activated cards count. A null or empty collection gives 0.
            return pCardItems.Where(x => x.IsActivated).Sum(x => x.AmountToCharge);
        }

        #endregion

        /// <summary>
        /// Mag de ingelogde gebruiker de capaciteiten van een voorstelling aanpassen
        /// </summary>
        public static bool AccountCanEditCapacities()
        {
            // Without a logged-in account there is no right to edit capacities.
            return Singletons.AccountInstance != null && Singletons.AccountInstance.IsInRole(Rollen.CapaciteitenManagement);
        }

        /// <summary>
        /// De kleuren van de rangen, op volgorde van de rangen van een voorstelling
        /// </summary>
        public static readonly string[] RankColors =
        {
            "#FF2E7D32", "#FF1565C0", "#FFC62828", "#FFF9A825", "#FF6A1B9A", "#FF00838F", "#FFEF6C00", "#FF4E342E", "#FF546E7A", "#FFAD1457"
        };

        /// <summary>
        /// Het bereik van de dag waarin pDateTime valt: van middernacht tot het einde van die dag
        /// </summary>
        public static void GetDateRange(DateTime pDateTime, out DateTime pStartDateTime, out DateTime pEndDateTime)
        {
            pStartDateTime = pDateTime.Date;
            // The end is one tick before the next midnight, so a time of 15:30 gives that day
            // 00:00:00 through 23:59:59.9999999. This lets callers compare inclusively with <= and
            // stay inside the day. The Kind of pDateTime is kept.
            pEndDateTime = pDateTime.Date.AddDays(1).AddTicks(-1);
        }

        /// <summary>
        /// Het label van een transactiestatus voor in lijsten
        /// </summary>
        public static string StatusToLabel(TransactieStatus pStatus)
        {
            // Several enum values share one label. Any value not listed here, including values
            // added to the enum later, falls through to "Fout".
            switch (pStatus)
            {
                case TransactieStatus.c:
                case TransactieStatus.Verkocht:
                case TransactieStatus.Gekocht:
                case TransactieStatus.Sold:
                    return "Verkocht";
                case TransactieStatus.m:
                case TransactieStatus.Gekozen:
                case TransactieStatus.New:
                case TransactieStatus.Pending:
                    return "In bewerking";
                case TransactieStatus.r:
                case TransactieStatus.RESERVERING:
                case TransactieStatus.Reservation:
                case TransactieStatus.Gereserveerd:
                case TransactieStatus.Booked:
                    return "Gereserveerd";
                case TransactieStatus.l:
                case TransactieStatus.Returned:
                    return "Geannuleerd";
                case TransactieStatus.w:
                case TransactieStatus.Waitinglist:
                    return "Wachtlijst";
                case TransactieStatus.x:
                    return "Wachtlijst geannuleerd";
                case TransactieStatus.Ticket_ingenomen:
                    return "Afgehaald";
                case TransactieStatus.PartialPickUp:
                    return "Deels afgehaald";
                default:
                    return "Fout";
            }
        }
    }
}

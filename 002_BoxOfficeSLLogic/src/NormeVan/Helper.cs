using System;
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
            pLanAddress = lConfiguration.SelectedLanAddress;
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
            new NormeVan.DomainServiceBoxOffice.BoxOfficeDomainServices().SendMail(pBody, pProblemType, pSenderType).Completed += (pSender, pArgs) =>
            {
                var lOperation = (System.ServiceModel.DomainServices.Client.InvokeOperation)pSender;
                if (lOperation.HasError)
                {
                    lOperation.MarkErrorAsHandled();
                }
            };
        }

        #endregion

        #region Conversies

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

        /// <summary>
        /// Het bereik van de dag waarin pDateTime valt: van middernacht tot het einde van die dag
        /// </summary>
        public static void GetDateRange(DateTime pDateTime, out DateTime pStartDateTime, out DateTime pEndDateTime)
        {
            pStartDateTime = pDateTime.Date;
            pEndDateTime = pDateTime.Date.AddDays(1).AddTicks(-1);
        }

        /// <summary>
        /// Het label van een transactiestatus voor in lijsten
        /// </summary>
        public static string StatusToLabel(TransactieStatus pStatus)
        {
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

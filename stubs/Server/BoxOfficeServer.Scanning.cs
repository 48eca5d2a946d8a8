// Stand-in for the BoxOffice server's side of door scanning (the barcode web service, see BarcodeService): a scanned
// barcode is looked up among the stored tickets, and the first scan of a paid ticket lets its holder in.
using System;
using System.Collections.Generic;
using System.Linq;
using BarcodeReader;
using DallaNex.BL.Enums;
using Newtonsoft.Json;
using NormeVan;

namespace BoxOffice.Server
{
    public sealed partial class BoxOfficeServer
    {
        /// <summary>Wanneer elk kaartje (barcode) aan de deur gescand werd</summary>
        private readonly Dictionary<string, DateTime> _scans = new Dictionary<string, DateTime>();

        /// <summary>
        /// Scant een barcode aan de deur voor organisatie pMember en geeft het antwoord (JSON): de eerste scan van een betaald kaartje
        /// laat binnen en zet het op ingenomen, een tweede scan is "al gescand", een onbekende barcode wordt niet gevonden
        /// </summary>
        internal string ScanBarcode(string pBarcode, string pMember)
        {
            BarcodeProcessingResult lResult;
            StoredLine lLine = null;
            DateTime lScanTime = DateTime.Now;
            if (!string.Equals(pMember, _seed.MemberLogin, StringComparison.OrdinalIgnoreCase))
            {
                lResult = BarcodeProcessingResult.NoRepository;
            }
            else
            {
                lLine = _orders.SelectMany(x => x.Lines).FirstOrDefault(x => x.Detail.Barcode == pBarcode && IsLive(x.Detail.OrderStatus));
                if (lLine == null)
                {
                    lResult = BarcodeProcessingResult.NotFound;
                }
                else if (lLine.Detail.OrderStatus == TransactieStatus.Gekozen || lLine.Detail.OrderStatus == TransactieStatus.Gereserveerd)
                {
                    lResult = BarcodeProcessingResult.TicketNoPayment;
                }
                else if (_scans.TryGetValue(pBarcode, out lScanTime))
                {
                    lResult = BarcodeProcessingResult.TicketAlreadyScanned;
                }
                else
                {
                    lScanTime = DateTime.Now;
                    _scans[pBarcode] = lScanTime;
                    SetStatus(new[] { lLine }, TransactieStatus.Ticket_ingenomen);
                    lLine.Detail.TicketScanStatus = "Gescand";
                    lResult = BarcodeProcessingResult.TicketOk;
                }
            }
            return JsonConvert.SerializeObject(new
            {
                ProcessingResult = (int)lResult,
                TicketInfo = lLine == null ? null : ScannedTicket(lLine, lScanTime),
                ScanShowSummary = lLine == null ? null : string.Format("Scan status show: {0} van {1} gescand",
                    LiveLines(lLine.Detail.ShowId).Count(x => _scans.ContainsKey(x.Detail.Barcode ?? string.Empty)),
                    LiveLines(lLine.Detail.ShowId).Count(x => !x.Detail.IsProduct && !string.IsNullOrEmpty(x.Detail.Barcode)))
            });
        }

        private object ScannedTicket(StoredLine pLine, DateTime pScanTime)
        {
            SeedShow lShow = FindShow(pLine.Detail.ShowId);
            StoredOrder lOrder = FindOrder(pLine.Detail.OrderId);
            Visitor lVisitor = _seed.Visitors.FirstOrDefault(x => x.Id == lOrder.VisitorId);
            return new
            {
                Card = new { CardTypeName = pLine.Detail.TicketTypeName, ValidFrom = lShow.Start.Date, ValidTo = lShow.Start.AddMinutes(lShow.Minutes) },
                Act = new { Name = lShow.Title, Location = HallName(lShow), DoorsOpen = lShow.Start.AddMinutes(-lShow.PreShow), DoorsClosed = lShow.Start.AddMinutes(lShow.Minutes) },
                Seating = new { Section = pLine.Detail.RoommapSection, Category = pLine.Detail.RankName, Row = pLine.Detail.RoommapRow, Seat = pLine.Detail.RoommapSeat },
                BuyerName = lVisitor == null ? null : FullName(lVisitor),
                TicketTypeName = pLine.Detail.TicketTypeName,
                ScanTime = pScanTime
            };
        }
    }
}

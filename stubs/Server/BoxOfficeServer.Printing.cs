// Stand-in for the BoxOffice server: the print data it returns. Tickets as Boca FGL lines (one ticket per <p>),
// receipts as plain text lines (also again, GetHorecaHardcopy), e-tickets and invoices as simple PDF documents (one page per ticket / order).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BoxOffice.Model;
using DallaNex.BL.Enums;
using NormeVan;
using NormeVan.Model;

namespace BoxOffice.Server
{
    public sealed partial class BoxOfficeServer
    {
        #region Tickets and receipts

        private string BocaTickets(StoredOrder pOrder, List<StoredLine> pTickets, bool pIsTest)
        {
            StringBuilder lLines = new StringBuilder();
            foreach (OrderDetail lDetail in pTickets.Select(x => x.Detail))
            {
                lLines.AppendFormat("<RC20,50><F3>{0}<RC60,50><F9><HW1,1>{1}<RC120,50><F3>{2}<RC160,50>{3}<RC200,50>{4}<RC240,50>{5} {6}",
                    _seed.Member.Name, lDetail.ShowTitle, lDetail.ShowDateTimeStart == null ? string.Empty : lDetail.ShowDateTimeStart.Value.ToString("dd-MM-yyyy HH:mm"),
                    lDetail.Location, SeatText(lDetail), lDetail.TicketTypeName, Money(lDetail.SalePrice));
                if (pIsTest)
                {
                    lLines.Append("<RC280,50><F9>TESTKAART");
                }
                lLines.AppendFormat("<RC20,900><OP8><X3>^{0}^<RC330,50><F2>Transactie {1}<p>", lDetail.Barcode, pOrder.Id);
            }
            return lLines.ToString();
        }

        private static string SeatText(OrderDetail pDetail)
        {
            if (string.IsNullOrEmpty(pDetail.RoommapSeat))
            {
                return string.IsNullOrEmpty(pDetail.RankName) ? "Vrije plaats" : pDetail.RankName;
            }
            return string.Format("{0} Rij {1} Stoel {2}", pDetail.RoommapSection, pDetail.RoommapRow, pDetail.RoommapSeat).Trim();
        }

        private static string TicketText(OrderDetail pDetail)
        {
            return string.Format("{0} {1:dd-MM-yyyy HH:mm} - {2} - {3} - {4} - barcode {5}",
                pDetail.ShowTitle, pDetail.ShowDateTimeStart, SeatText(pDetail), pDetail.TicketTypeName, Money(pDetail.SalePrice), pDetail.Barcode);
        }

        /// <summary>Kassabon: de producten per soort, het totaal en de betaling</summary>
        private string Receipt(StoredOrder pOrder, List<StoredLine> pLines, List<OrderPayment> pPayments)
        {
            List<string> lLines = new List<string> { _seed.Member.Name, CurrentBoxOffice.Name, string.Format("{0:dd-MM-yyyy HH:mm}  Transactie {1}", DateTime.Now, pOrder.Id), new string('-', 32) };
            foreach (var lGroup in pLines.GroupBy(x => new { x.Detail.TicketTypeName, x.Detail.SalePrice }))
            {
                lLines.Add(ReceiptLine(string.Format("{0} x {1}", lGroup.Count(), lGroup.Key.TicketTypeName), lGroup.Sum(x => x.Detail.SalePrice)));
            }
            lLines.Add(new string('-', 32));
            lLines.Add(ReceiptLine("Totaal", pLines.Sum(x => x.Detail.SalePrice)));
            foreach (OrderPayment lPayment in pPayments)
            {
                lLines.Add(ReceiptLine(_seed.PaymentTypes.Where(x => x.PaymentType.Id == lPayment.PaymentTypeId).Select(x => x.PaymentType.Name).FirstOrDefault() ?? string.Empty, lPayment.Amount));
            }
            lLines.Add(string.Empty);
            lLines.Add("Bedankt en tot ziens!");
            return string.Join("\r\n", lLines) + "\r\n";
        }

        /// <summary>De bon van een afgerekende transactie nog eens: haar verkochte producten (of de meegegeven regels)</summary>
        public PrintHorecaTicketServerResult GetHorecaHardcopy(int pOrderId, List<OrderDetail> pIncludedOrderDetails)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            List<StoredLine> lLines = lOrder == null ? new List<StoredLine>()
                : lOrder.Lines.Where(x => x.Detail.IsShopProduct && x.Detail.OrderStatus == TransactieStatus.Verkocht
                    && (pIncludedOrderDetails == null || pIncludedOrderDetails.Any(y => y.OrderItemId == x.Detail.OrderItemId))).ToList();
            if (lLines.Count == 0)
            {
                return Refuse(new PrintHorecaTicketServerResult(), NotificationType.Warning, "Geen bon van deze transactie.");
            }
            return Done(new PrintHorecaTicketServerResult { ClientPrintLine = Receipt(lOrder, lLines, lOrder.Payments) });
        }

        private static string ReceiptLine(string pText, decimal pAmount)
        {
            string lAmount = Money(pAmount);
            return pText.PadRight(Math.Max(pText.Length + 1, 32 - lAmount.Length)) + lAmount;
        }

        #endregion

        #region PDF documents

        private byte[] ETicketsPdf(StoredOrder pOrder, List<StoredLine> pTickets, bool pIsTest)
        {
            return Pdf(pTickets.Select(x => new List<string>
            {
                _seed.Member.Name + (pIsTest ? " - TESTKAART" : string.Empty),
                "E-ticket",
                x.Detail.ShowTitle,
                x.Detail.ShowDateTimeStart == null ? string.Empty : x.Detail.ShowDateTimeStart.Value.ToString("dd-MM-yyyy HH:mm"),
                x.Detail.Location + "  " + SeatText(x.Detail),
                x.Detail.TicketTypeName + "  " + Money(x.Detail.SalePrice),
                "Barcode: " + x.Detail.Barcode,
                "Transactie: " + pOrder.Id
            }).ToList());
        }

        /// <summary>Factuur: één pagina per transactie met de regels, btw en het totaal</summary>
        private byte[] InvoicePdf(IEnumerable<StoredOrder> pOrders)
        {
            List<List<string>> lPages = new List<List<string>>();
            foreach (StoredOrder lOrder in pOrders)
            {
                NormeVan.Visitor lVisitor = _seed.Visitors.FirstOrDefault(x => x.Id == lOrder.VisitorId);
                List<string> lPage = new List<string>
                {
                    _seed.Member.Name,
                    string.Format("Factuur {0}  -  {1:dd-MM-yyyy}", lOrder.Id, lOrder.Created),
                    lVisitor == null ? string.Empty : string.Format("{0} {1} {2}", lVisitor.Firstname, lVisitor.Infix, lVisitor.Lastname).Replace("  ", " "),
                    lVisitor == null ? string.Empty : string.Format("{0} {1}, {2} {3}", lVisitor.Street, lVisitor.Housenumber, lVisitor.Zipcode, lVisitor.City),
                    string.Empty
                };
                lPage.AddRange(lOrder.Lines.Select(x => string.Format("{0} {1} - {2}: {3}", x.Detail.Count, x.Detail.ShowTitle, x.Detail.TicketTypeName, Money(x.Detail.SalePrice))));
                decimal lTotal = lOrder.Lines.Sum(x => x.Detail.SalePrice);
                decimal lVat = lOrder.Lines.Sum(x => Math.Round(x.Detail.SalePrice * x.Detail.VAT / (100m + x.Detail.VAT), 2));
                lPage.Add(string.Empty);
                lPage.Add("Waarvan btw: " + Money(lVat));
                lPage.Add("Totaal: " + Money(lTotal));
                lPage.Add(lOrder.IsPayed ? "Voldaan." : "Te betalen binnen 14 dagen.");
                lPages.Add(lPage);
            }
            return Pdf(lPages);
        }

        /// <summary>Een eenvoudig PDF-document (A4, Helvetica): per pagina regels tekst</summary>
        private static byte[] Pdf(List<List<string>> pPages)
        {
            List<string> lObjects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            List<int> lPageIds = new List<int>();
            foreach (List<string> lPage in pPages)
            {
                StringBuilder lContent = new StringBuilder("BT /F1 12 Tf 16 TL 56 780 Td\n");
                foreach (string lLine in lPage)
                {
                    lContent.Append('(').Append((lLine ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                }
                lContent.Append("ET");
                lObjects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", Ansi(lContent.ToString()).Length, lContent));
                lObjects.Add(string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {0} 0 R >>", lObjects.Count));
                lPageIds.Add(lObjects.Count);
            }
            lObjects[1] = string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", string.Join(" ", lPageIds.Select(x => x + " 0 R")), lPageIds.Count);

            MemoryStream lStream = new MemoryStream();
            List<long> lOffsets = new List<long>();
            Action<string> lWrite = pText => { byte[] lBytes = Ansi(pText); lStream.Write(lBytes, 0, lBytes.Length); };
            lWrite("%PDF-1.4\n");
            for (int lIndex = 0; lIndex < lObjects.Count; lIndex++)
            {
                lOffsets.Add(lStream.Position);
                lWrite(string.Format("{0} 0 obj\n{1}\nendobj\n", lIndex + 1, lObjects[lIndex]));
            }
            long lXref = lStream.Position;
            lWrite(string.Format("xref\n0 {0}\n0000000000 65535 f \n", lObjects.Count + 1));
            foreach (long lOffset in lOffsets)
            {
                lWrite(string.Format("{0:D10} 00000 n \n", lOffset));
            }
            lWrite(string.Format("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", lObjects.Count + 1, lXref));
            return lStream.ToArray();
        }

        /// <summary>Tekst in de WinAnsi-codering van het PDF-font (€ is 0x80)</summary>
        private static byte[] Ansi(string pText)
        {
            return pText.Select(x => x == '€' ? (byte)0x80 : x < 256 ? (byte)x : (byte)'?').ToArray();
        }

        #endregion
    }
}

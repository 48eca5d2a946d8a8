// Stand-in for the BoxOffice server: visitors and their passes, the postcode lookup and promo codes.
using System;
using System.Collections.Generic;
using System.Linq;
using BoxOffice.Model;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using NormeVan;
using NormeVan.Model;

namespace BoxOffice.Server
{
    public sealed partial class BoxOfficeServer
    {
        #region Visitors

        public GetVisitorServerResult GetVisitor(int pId)
        {
            GetVisitorServerResult lResult = VisitorResult(pId);
            return lResult.Visitor == null ? Refuse(lResult, NotificationType.Warning, "Bezoeker niet gevonden.") : Done(lResult);
        }

        /// <summary>De bezoeker bij een pas (barcode, met of zonder voorloopcode); ScannedPasStatus zegt waarom de pas niet geldig is</summary>
        public GetVisitorServerResult GetVisitorViaPasscode(string pPascode)
        {
            string lCode = (pPascode ?? string.Empty).Trim();
            SeedPass lPass = _seed.Passes.FirstOrDefault(x => string.Equals(x.Pass.Barcode, lCode, StringComparison.OrdinalIgnoreCase)
                || string.Equals((x.Pass.BarcodePreChars ?? string.Empty) + x.Pass.Barcode, lCode, StringComparison.OrdinalIgnoreCase));
            if (lPass == null)
            {
                return Refuse(new GetVisitorServerResult(), NotificationType.Warning, string.Format("Geen bezoeker gevonden bij pas {0}.", lCode));
            }
            GetVisitorServerResult lResult = VisitorResult(lPass.VisitorId);
            if (lPass.Pass.PasStatus != PasStatus.Geldig)
            {
                lResult.Visitor.ScannedPasStatus = string.Format("Pas {0} is niet geldig.", lPass.Pass.Barcode);
            }
            else if (!lPass.Pass.NoExpirationDate && lPass.Pass.ValidTo < DateTime.Today)
            {
                lResult.Visitor.ScannedPasStatus = string.Format("Pas {0} is verlopen op {1:dd-MM-yyyy}.", lPass.Pass.Barcode, lPass.Pass.ValidTo);
            }
            return Done(lResult);
        }

        /// <summary>Slaat de bezoeker op (Id 0: nieuw); zonder achternaam of met een ongeldig e-mailadres wordt hij geweigerd</summary>
        public UpdateVisitorServerResult UpdateVisitor(Visitor pVisitor)
        {
            if (pVisitor == null || string.IsNullOrWhiteSpace(pVisitor.Lastname))
            {
                return Refuse(new UpdateVisitorServerResult(), NotificationType.Warning, "Vul de achternaam van de bezoeker in.");
            }
            if (!string.IsNullOrWhiteSpace(pVisitor.Email) && !System.Text.RegularExpressions.Regex.IsMatch(pVisitor.Email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                return Refuse(new UpdateVisitorServerResult(), NotificationType.Warning, string.Format("{0} is geen geldig e-mailadres.", pVisitor.Email));
            }
            Visitor lVisitor = Copy(pVisitor);
            lVisitor.DateModified = DateTime.Now;
            int lIndex = _seed.Visitors.FindIndex(x => x.Id == pVisitor.Id);
            if (pVisitor.Id <= 0 || lIndex < 0)
            {
                lVisitor.Id = _seed.Visitors.Select(x => x.Id).DefaultIfEmpty(0).Max() + 1;
                _seed.Visitors.Add(lVisitor);
            }
            else
            {
                _seed.Visitors[lIndex] = lVisitor;
            }
            return Done(new UpdateVisitorServerResult { VisitorId = lVisitor.Id }, NotificationType.Information);
        }

        public UpdatePassServerResult UpdatePass(Passes pPass)
        {
            SeedPass lPass = pPass == null ? null : _seed.Passes.FirstOrDefault(x => x.Pass.Id == pPass.Id);
            if (lPass == null)
            {
                return Refuse(new UpdatePassServerResult(), NotificationType.Warning, "Pas niet gevonden.");
            }
            lPass.Pass = Copy(pPass);
            return Done(new UpdatePassServerResult(), NotificationType.Information, "Pas opgeslagen.");
        }

        /// <summary>Tijdelijke pas (PDF) bij een geldige pas, tot de echte pas er is</summary>
        public byte[] GetTemporaryPass(int pPasId)
        {
            SeedPass lPass = ValidPass(pPasId);
            List<string> lPage = PassLines(lPass, "Tijdelijke pas");
            lPage.Add(string.Format("Afgegeven op {0:dd-MM-yyyy}", DateTime.Today));
            return Pdf(new List<List<string>> { lPage });
        }

        /// <summary>Document van een pas (PDF) naar sjabloon: de pas zelf, de pas voor de e-mail of het machtigingsformulier</summary>
        public byte[] GetPassTemplate(int pPasId, PassTemplates pPassTemplates)
        {
            SeedPass lPass = ValidPass(pPasId);
            Visitor lVisitor = _seed.Visitors.First(x => x.Id == lPass.VisitorId);
            List<string> lPage;
            switch (pPassTemplates)
            {
                case PassTemplates.AuthorizationFormTemplate:
                    lPage = PassLines(lPass, "Machtigingsformulier");
                    lPage.AddRange(new[]
                    {
                        string.Format("{0} {1}, {2} {3}", lVisitor.Street, lVisitor.Housenumber, lVisitor.Zipcode, lVisitor.City),
                        "Rekeningnummer: " + lVisitor.BankAccount,
                        string.Format("Hierbij machtig ik {0} om de kosten van de {1} van mijn rekening af te schrijven.", _seed.Member.Name, lPass.Pass.Title),
                        string.Empty,
                        "Datum en handtekening:"
                    });
                    break;
                case PassTemplates.EmailPassTemplate:
                    lPage = PassLines(lPass, "Uw pas");
                    lPage.Add("E-mail: " + lVisitor.Email);
                    break;
                default:
                    lPage = PassLines(lPass, lPass.Pass.Title);
                    break;
            }
            return Pdf(new List<List<string>> { lPage });
        }

        /// <summary>De pas, als die bestaat, geldig is en niet verlopen; anders een fout met de reden</summary>
        private SeedPass ValidPass(int pPasId)
        {
            SeedPass lPass = _seed.Passes.FirstOrDefault(x => x.Pass.Id == pPasId);
            if (lPass == null)
            {
                throw new InvalidOperationException(string.Format("Pas {0} niet gevonden.", pPasId));
            }
            if (lPass.Pass.PasStatus != PasStatus.Geldig)
            {
                throw new InvalidOperationException(string.Format("Pas {0} is niet geldig.", lPass.Pass.Barcode));
            }
            if (!lPass.Pass.NoExpirationDate && lPass.Pass.ValidTo < DateTime.Today)
            {
                throw new InvalidOperationException(string.Format("Pas {0} is verlopen op {1:dd-MM-yyyy}.", lPass.Pass.Barcode, lPass.Pass.ValidTo));
            }
            return lPass;
        }

        /// <summary>De kop van elk document van een pas: organisatie, soort document, houder, barcode en geldigheid</summary>
        private List<string> PassLines(SeedPass pPass, string pKind)
        {
            Visitor lVisitor = _seed.Visitors.First(x => x.Id == pPass.VisitorId);
            return new List<string>
            {
                _seed.Member.Name,
                pKind,
                FullName(lVisitor),
                "Barcode: " + (pPass.Pass.BarcodePreChars ?? string.Empty) + pPass.Pass.Barcode,
                pPass.Pass.NoExpirationDate ? "Geldig: onbeperkt" : string.Format("Geldig van {0:dd-MM-yyyy} tot {1:dd-MM-yyyy}", pPass.Pass.ValidFrom, pPass.Pass.ValidTo)
            };
        }

        /// <summary>Voornaam, tussenvoegsel en achternaam van de bezoeker, voor zover ingevuld</summary>
        private static string FullName(Visitor pVisitor)
        {
            return string.Join(" ", new[] { pVisitor.Firstname, pVisitor.Infix, pVisitor.Lastname }.Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        public AddressLookUpServerResult GetAddressLookup(string pPostalcode, string pHouseNumber, string pCountryId)
        {
            string lPostcode = (pPostalcode ?? string.Empty).Replace(" ", string.Empty);
            PostalCodeLookupAddress lAddress = _seed.Addresses.FirstOrDefault(x => string.Equals(x.Postcode, lPostcode, StringComparison.OrdinalIgnoreCase));
            if (lAddress == null || !string.Equals(pCountryId, "nl", StringComparison.OrdinalIgnoreCase))
            {
                return Refuse(new AddressLookUpServerResult(), NotificationType.Warning, string.Format("Geen adres gevonden bij {0} {1}.", pPostalcode, pHouseNumber));
            }
            lAddress = Copy(lAddress);
            lAddress.HouseNumber = pHouseNumber;
            return Done(new AddressLookUpServerResult { PostalCodeLookupAddress = lAddress });
        }

        /// <summary>Controleert een actiecode: bekend, binnen de geldigheid en (bij een unieke code) nog niet gebruikt</summary>
        public GetPromoServerResult GetPromoCode(string Code)
        {
            PromoCodeModel lCode = _seed.PromoCodes.FirstOrDefault(x => string.Equals(x.Value, (Code ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase));
            if (lCode == null)
            {
                return Refuse(new GetPromoServerResult { PromoCodeModel = new PromoCodeModel { Value = Code, IsValid = false } }, NotificationType.Warning,
                    string.Format("Actiecode {0} is onbekend.", Code));
            }
            PromoCodeModel lResult = Copy(lCode);
            lResult.IsValid = !lCode.Used && DateTime.Now >= lCode.ValidFrom && DateTime.Now <= lCode.ValidTo;
            lResult.TimeDateStamp = DateTime.Now;
            return lResult.IsValid ? Done(new GetPromoServerResult { PromoCodeModel = lResult })
                : Refuse(new GetPromoServerResult { PromoCodeModel = lResult }, NotificationType.Warning, lCode.TooManyActivationsMessage ?? "Deze actiecode is niet meer geldig.");
        }

        private GetVisitorServerResult VisitorResult(int pVisitorId)
        {
            Visitor lVisitor = _seed.Visitors.FirstOrDefault(x => x.Id == pVisitorId);
            return new GetVisitorServerResult
            {
                Visitor = Copy(lVisitor),
                Passes = _seed.Passes.Where(x => lVisitor != null && x.VisitorId == pVisitorId).Select(x => Copy(x.Pass)).ToList(),
                ElreVikCodes = _seed.GiftCards.Where(x => lVisitor != null && x.Card.ATVisitorId == pVisitorId && IsWallet(x.Kind))
                    .Select(x => new CardName { Code = x.Card.Code, CardTypeName = CardTypeName(x), IsWallet = x.Kind != GiftCardKind.ActiveWalletAsUnit, IsUnitCard = x.Kind == GiftCardKind.ActiveWalletAsUnit })
                    .ToList()
            };
        }

        private bool HasValidPass(int pVisitorId)
        {
            return pVisitorId > 0 && _seed.Passes.Any(x => x.VisitorId == pVisitorId && x.Pass.PasStatus == PasStatus.Geldig && (x.Pass.NoExpirationDate || x.Pass.ValidTo >= DateTime.Today));
        }

        private static bool VisitorMatches(Visitor pVisitor, string pSearchString)
        {
            if (string.IsNullOrWhiteSpace(pSearchString))
            {
                return false;
            }
            string lSearch = pSearchString.Trim();
            return pVisitor.Id.ToString() == lSearch || new[] { pVisitor.Firstname, pVisitor.Lastname, pVisitor.Email, pVisitor.Organisation, pVisitor.Phonenumber1, pVisitor.Zipcode, pVisitor.City }
                .Any(x => x != null && x.IndexOf(lSearch, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        #endregion
    }
}

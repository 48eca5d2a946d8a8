// Stand-in for the BoxOffice server: gift, wallet, cinema and museum cards with their balances, charges and visits.
using System;
using System.Collections.Generic;
using System.Linq;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using NormeVan;

namespace BoxOffice.Server
{
    public sealed partial class BoxOfficeServer
    {
        private readonly List<CardCharge> _charges = new List<CardCharge>();
        private readonly List<CardVisit> _visits = new List<CardVisit>();

        #region Card information

        public GiftCardInfoServerResult GetGiftCardInfo(GiftCardKind cardType, string cardIdentifier, string[] paramStrings)
        {
            SeedCard lCard = FindCard(cardType, cardIdentifier);
            if (lCard == null)
            {
                return CardNotFound(new GiftCardInfoServerResult(), cardIdentifier);
            }
            return Done(new GiftCardInfoServerResult { GiftCard = CardInfo(lCard), Result = ResultState.Ok });
        }

        /// <summary>Slaat de kaartgegevens op (naam, geboortedatum, bezoeker, ...); een onbekende kaart wordt toegevoegd</summary>
        public GiftCardInfoServerResult SaveGiftCard(GiftCardKind cardType, GiftCardInfo cardInfo)
        {
            if (cardInfo == null || string.IsNullOrWhiteSpace(cardInfo.Code))
            {
                return Refuse(new GiftCardInfoServerResult { Result = ResultState.InvalidParamaters }, NotificationType.Warning, "Geen kaartnummer opgegeven.");
            }
            SeedCard lCard = FindCard(cardType, cardInfo.Code);
            GiftCardInfo lInfo = Copy(cardInfo);
            if (lCard == null)
            {
                _seed.GiftCards.Add(new SeedCard { Kind = cardType, Card = lInfo });
            }
            else
            {
                lInfo.CurrentBalance = lCard.Card.CurrentBalance;
                lCard.Card = lInfo;
            }
            return Done(new GiftCardInfoServerResult { GiftCard = CardInfo(FindCard(cardType, cardInfo.Code)), Result = ResultState.Ok }, NotificationType.Information, "Kaart opgeslagen.");
        }

        public GiftCardInfoServerResult ActivateGiftCard(GiftCardKind cardType, string cardIdentifier, string orderId)
        {
            SeedCard lCard = FindCard(cardType, cardIdentifier);
            if (lCard == null)
            {
                return CardNotFound(new GiftCardInfoServerResult(), cardIdentifier);
            }
            if (!lCard.Card.NeedsActivation)
            {
                return Refuse(new GiftCardInfoServerResult { GiftCard = CardInfo(lCard), Result = ResultState.ErrorCardIsAlreadyActivated }, NotificationType.Warning,
                    string.Format("Kaart {0} is al geactiveerd.", lCard.Card.Code));
            }
            lCard.Card.NeedsActivation = false;
            return Done(new GiftCardInfoServerResult { GiftCard = CardInfo(lCard), Result = ResultState.Ok }, NotificationType.Information,
                string.Format("Kaart {0} geactiveerd (transactie {1}).", lCard.Card.Code, orderId));
        }

        /// <summary>Geldig (Status.Code 1) als de kaart bestaat, geactiveerd is en niet verlopen</summary>
        public ValidateGiftCardServerResult ValidateCard(GiftCardKind cardType, GiftCardInfo card, List<Extras> pExtras, string[] paramStrings)
        {
            SeedCard lCard = card == null ? null : FindCard(cardType, card.Code);
            string lProblem = lCard == null ? "Kaart onbekend." : Unusable(lCard);
            return Done(new ValidateGiftCardServerResult
            {
                Result = lCard == null ? ResultState.InvalidCardIdentifier : ResultState.Ok,
                Status = new ResultStatus { Code = lProblem == null ? 1 : 0, Description = lProblem ?? "Kaart is geldig." }
            }, lProblem == null ? NotificationType.Information : NotificationType.Warning, lProblem);
        }

        /// <summary>De kaarttypes van het kaartsysteem; bij een wallet als strippenkaart alleen die met eenheden, als wallet alleen die met een saldo</summary>
        public GetTypesOfCardsServerResult GetGiftCardTypes(GiftCardKind cardType)
        {
            bool lUnits = cardType == GiftCardKind.ActiveWalletAsUnit || cardType == GiftCardKind.Strippenkaart;
            bool lAmounts = cardType == GiftCardKind.ActiveWalletAsWallet || cardType == GiftCardKind.WalletKaart || cardType == GiftCardKind.WalletGiftcard;
            return Done(new GetTypesOfCardsServerResult
            {
                CardTypes = _seed.CardTypes.Where(x => Family(x.Kind) == Family(cardType) && (!lUnits || x.CardType.AmountPerUnit > 0) && (!lAmounts || x.CardType.AmountPerUnit == 0))
                    .Select(x => Copy(x.CardType)).OrderBy(x => x.SortOrder).ToList(),
                Result = ResultState.Ok
            });
        }

        public GetProductsOnWalletTypeServerResult GetProductsOnWalletType(int pWalletTypeId)
        {
            return Done(new GetProductsOnWalletTypeServerResult
            {
                ProductOnCardTypes = _seed.WalletProducts.Where(x => x.WalletTypeId == pWalletTypeId).Select(x => Copy(x.Product)).OrderBy(x => x.SortOrder).ToList()
            });
        }

        #endregion

        #region Balances

        /// <summary>Schrijft het bedrag af van de kaart voor de transactie</summary>
        public GiftCardBalanceServerResult ChargeGiftCard(GiftCardKind cardType, string cardIdentifier, string orderId, decimal moneyToCharge)
        {
            SeedCard lCard = FindCard(cardType, cardIdentifier);
            if (lCard == null)
            {
                return CardNotFound(new GiftCardBalanceServerResult(), cardIdentifier);
            }
            decimal lPrevious = lCard.Card.CurrentBalance;
            string lProblem = Unusable(lCard) ?? (moneyToCharge > lPrevious ? string.Format("Onvoldoende saldo op kaart {0}: {1}.", lCard.Card.Code, Money(lPrevious)) : null);
            if (lProblem != null)
            {
                return Refuse(Balance(new GiftCardBalanceServerResult(), lPrevious, 0m, lPrevious, ResultState.ErrorCardIsUnusable), NotificationType.Warning, lProblem);
            }
            lCard.Card.CurrentBalance = lPrevious - moneyToCharge;
            _charges.Add(new CardCharge { Code = lCard.Card.Code, OrderId = orderId, Amount = moneyToCharge });
            return Done(Balance(new GiftCardBalanceServerResult(), lPrevious, moneyToCharge, lCard.Card.CurrentBalance, ResultState.Ok), NotificationType.Information,
                string.Format("Afwaardering kaart: {0}{1}Afgeschreven: {2}{1}Vorig saldo: {3}{1}Nieuw saldo: {4}{1}",
                    lCard.Card.Code, Environment.NewLine, Money(moneyToCharge), Money(lPrevious), Money(lCard.Card.CurrentBalance)));
        }

        /// <summary>Draait de afwaarderingen van de kaart voor de transactie terug</summary>
        public GiftCardBalanceServerResult CancelGiftCardPurchase(GiftCardKind cardType, string cardIdentifier, string orderId, string[] paramStrings)
        {
            SeedCard lCard = FindCard(cardType, cardIdentifier);
            if (lCard == null)
            {
                return CardNotFound(new GiftCardBalanceServerResult(), cardIdentifier);
            }
            List<CardCharge> lCharges = _charges.Where(x => x.Code == lCard.Card.Code && x.OrderId == orderId && !x.Cancelled).ToList();
            decimal lPrevious = lCard.Card.CurrentBalance;
            if (lCharges.Count == 0)
            {
                return Refuse(Balance(new GiftCardBalanceServerResult(), lPrevious, 0m, lPrevious, ResultState.InvalidParamaters), NotificationType.Warning,
                    string.Format("Geen afwaardering van kaart {0} gevonden bij transactie {1}.", lCard.Card.Code, orderId));
            }
            lCharges.ForEach(x => x.Cancelled = true);
            lCard.Card.CurrentBalance = lPrevious + lCharges.Sum(x => x.Amount);
            return Done(Balance(new GiftCardBalanceServerResult(), lPrevious, -lCharges.Sum(x => x.Amount), lCard.Card.CurrentBalance, ResultState.Ok), NotificationType.Information,
                string.Format("Afwaardering kaart {0} teruggedraaid: {1}.", lCard.Card.Code, Money(lCharges.Sum(x => x.Amount))));
        }

        /// <summary>Waardeert een oplaadbare kaart op, binnen het maximum van de kaart</summary>
        public GiftCardBalanceServerResult ReloadGiftCard(GiftCardKind cardType, string cardIdentifier, string orderId, decimal balanceIncrease)
        {
            SeedCard lCard = FindCard(cardType, cardIdentifier);
            if (lCard == null)
            {
                return CardNotFound(new GiftCardBalanceServerResult(), cardIdentifier);
            }
            decimal lPrevious = lCard.Card.CurrentBalance;
            string lProblem = !lCard.Card.IsRechargable ? string.Format("Kaart {0} kan niet worden opgewaardeerd.", lCard.Card.Code)
                : balanceIncrease < lCard.Card.MinReloadValue || (lCard.Card.MaxReloadValue > 0 && balanceIncrease > lCard.Card.MaxReloadValue)
                    ? string.Format("Opwaarderen kan van {0} tot {1}.", Money(lCard.Card.MinReloadValue), Money(lCard.Card.MaxReloadValue)) : null;
            if (lProblem != null)
            {
                return Refuse(Balance(new GiftCardBalanceServerResult(), lPrevious, 0m, lPrevious, ResultState.ErrorFeatureNotSupported), NotificationType.Warning, lProblem);
            }
            lCard.Card.CurrentBalance = lPrevious + balanceIncrease;
            return Done(Balance(new GiftCardBalanceServerResult(), lPrevious, balanceIncrease, lCard.Card.CurrentBalance, ResultState.Ok), NotificationType.Information,
                string.Format("Kaart {0} opgewaardeerd met {1} (transactie {2}).", lCard.Card.Code, Money(balanceIncrease), orderId));
        }

        /// <summary>
        /// Verkochte kaartproducten (een productregel met de kaart als externe referentie) zetten hun bedrag op die kaart; een nieuwe kaart
        /// wordt daarmee geactiveerd. Geeft per kaart de melding met het nieuwe saldo.
        /// </summary>
        private IEnumerable<string> LoadSoldCards(IEnumerable<StoredLine> pLines)
        {
            foreach (StoredLine lLine in pLines.Where(x => x.Detail.IsProduct && !string.IsNullOrEmpty(x.Detail.ExternalRef1)))
            {
                GiftCardKind lKind = lLine.Detail.ExternalType == ExternalType.CinemacardDutch ? GiftCardKind.BioscoopBon
                    : lLine.Detail.ExternalType == ExternalType.InterSolve ? GiftCardKind.InterSolveGiftCardMusea
                    : lLine.Detail.ExternalType == ExternalType.ElreVik || lLine.Detail.ExternalType == ExternalType.ElreVikAsUnit ? GiftCardKind.Wallet : GiftCardKind.None;
                SeedCard lCard = lKind == GiftCardKind.None ? null : FindCard(lKind, lLine.Detail.ExternalRef1);
                if (lCard == null)
                {
                    continue;
                }
                lCard.Card.NeedsActivation = false;
                lCard.Card.CurrentBalance += lLine.Detail.SalePrice;
                yield return string.Format("Kaart {0}: saldo {1}.", lCard.Card.Code, Money(lCard.Card.CurrentBalance));
            }
        }

        #endregion

        #region Visits

        /// <summary>Registreert een bezoek met de pas aan een voorstelling; één keer per voorstelling</summary>
        public GiftCardVisitServerResult RegisterVisit(GiftCardKind cardType, string cardIdentifier, string showId)
        {
            SeedCard lCard = FindCard(cardType, cardIdentifier);
            if (lCard == null)
            {
                return CardNotFound(new GiftCardVisitServerResult(), cardIdentifier);
            }
            string lProblem = Unusable(lCard) ?? (_visits.Any(x => x.Code == lCard.Card.Code && x.ShowId == showId) ? "Deze pas is al geregistreerd voor deze voorstelling." : null);
            if (lProblem != null)
            {
                return Refuse(new GiftCardVisitServerResult { Result = ResultState.ErrorCardIsUnusable }, NotificationType.Warning, lProblem);
            }
            CardVisit lVisit = new CardVisit { Code = lCard.Card.Code, ShowId = showId, VisitId = "V" + (_visits.Count + 1) };
            _visits.Add(lVisit);
            return Done(new GiftCardVisitServerResult { VisitId = lVisit.VisitId, Result = ResultState.Ok });
        }

        public GiftCardVisitServerResult CancelVisit(GiftCardKind cardType, string cardIdentifier, string showId, string visitId)
        {
            SeedCard lCard = FindCard(cardType, cardIdentifier);
            CardVisit lVisit = lCard == null ? null : _visits.FirstOrDefault(x => x.Code == lCard.Card.Code && x.ShowId == showId && x.VisitId == visitId);
            if (lVisit == null)
            {
                return Refuse(new GiftCardVisitServerResult { Result = ResultState.InvalidParamaters }, NotificationType.Warning, "Bezoek niet gevonden.");
            }
            _visits.Remove(lVisit);
            return Done(new GiftCardVisitServerResult { VisitId = visitId, Result = ResultState.Ok }, NotificationType.Information, "Bezoek geannuleerd.");
        }

        #endregion

        #region Helpers

        private SeedCard FindCard(GiftCardKind pKind, string pCode)
        {
            string lCode = (pCode ?? string.Empty).Trim();
            return _seed.GiftCards.FirstOrDefault(x => Family(x.Kind) == Family(pKind) && string.Equals(x.Card.Code, lCode, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>De soorten kaart die hetzelfde kaartsysteem zijn</summary>
        private static GiftCardKind Family(GiftCardKind pKind)
        {
            switch (pKind)
            {
                case GiftCardKind.BioscoopbonKaart:
                case GiftCardKind.NederlandseBios:
                    return GiftCardKind.BioscoopBon;
                case GiftCardKind.Cinema:
                    return GiftCardKind.Cineville;
                case GiftCardKind.MuseumKaart:
                    return GiftCardKind.InterSolveGiftCardMusea;
                default:
                    return IsWallet(pKind) ? GiftCardKind.Wallet : pKind;
            }
        }

        private static bool IsWallet(GiftCardKind pKind)
        {
            return pKind == GiftCardKind.ActiveWalletAsUnit || pKind == GiftCardKind.ActiveWalletAsWallet || pKind == GiftCardKind.Wallet
                || pKind == GiftCardKind.WalletGiftcard || pKind == GiftCardKind.WalletKaart || pKind == GiftCardKind.Strippenkaart;
        }

        private string CardTypeName(SeedCard pCard)
        {
            return _seed.CardTypes.Where(x => Family(x.Kind) == Family(pCard.Kind) && x.CardType.Id == pCard.Card.TypeId).Select(x => x.CardType.Name).FirstOrDefault();
        }

        /// <summary>Waarom de kaart nu niet bruikbaar is, of null</summary>
        private static string Unusable(SeedCard pCard)
        {
            if (pCard.Card.NeedsActivation)
            {
                return string.Format("Kaart {0} is nog niet geactiveerd.", pCard.Card.Code);
            }
            return pCard.Card.ValidUntil < DateTime.Today ? string.Format("Kaart {0} is verlopen op {1:dd-MM-yyyy}.", pCard.Card.Code, pCard.Card.ValidUntil) : null;
        }

        private GiftCardInfo CardInfo(SeedCard pCard)
        {
            GiftCardInfo lInfo = Copy(pCard.Card);
            string lProblem = Unusable(pCard);
            lInfo.CardIsUsable = lProblem == null;
            lInfo.CardStatusDescription = lProblem ?? string.Format("Geldig t/m {0:dd-MM-yyyy}, saldo {1}", pCard.Card.ValidUntil, Money(pCard.Card.CurrentBalance));
            return lInfo;
        }

        private static T CardNotFound<T>(T pResult, string pCardIdentifier)
        {
            ((dynamic)pResult).Result = ResultState.InvalidCardIdentifier;
            return Refuse(pResult, NotificationType.Warning, string.Format("Kaart {0} niet gevonden.", pCardIdentifier));
        }

        private static GiftCardBalanceServerResult Balance(GiftCardBalanceServerResult pResult, decimal pPrevious, decimal pCharged, decimal pCurrent, ResultState pState)
        {
            pResult.PrevBalance = pPrevious;
            pResult.ChargeAmount = pCharged;
            pResult.CurrentBalance = pCurrent;
            pResult.Result = pState;
            return pResult;
        }

        #endregion
    }
}

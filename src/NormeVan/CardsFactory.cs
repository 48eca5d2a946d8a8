/*
 * Maps a GiftCardKind to the CardManager subclass that handles that kind of card. It sets the
 * caller's payment type id on the new instance before returning it. Each call builds a fresh
 * manager.
 */
using System;

using DallaNex.SharedLogic.GiftCards;

namespace NormeVan
{
    public static class CardsFactory
    {
        public static CardManager Card(GiftCardKind pCardKind, int pHotPaymentTypeId)
        {
            CardManager CardManagerInstance;
            // Six kinds are mapped. Any other enum value ends in ArgumentOutOfRangeException, so a
            // new kind needs its own case here before it can be used.
            switch (pCardKind)
            {
                case GiftCardKind.BioscoopBon:
                    CardManagerInstance = new CinemaCardDutchManager();
                    break;
                case GiftCardKind.Cineville:
                    CardManagerInstance = new CinevilleCardManager();
                    break;
                case GiftCardKind.ActiveWalletAsUnit:
                    CardManagerInstance = new ElreVikAsUnitCardManager();
                    break;
                case GiftCardKind.ActiveWalletAsWallet:
                    CardManagerInstance = new ElreVikAsWalletCardManager();
                    break;
                case GiftCardKind.InterSolveCoupon:
                    CardManagerInstance = new InterSolveVoucherCardManager();
                    break;
                case GiftCardKind.InterSolveGiftCardMusea:
                    CardManagerInstance = new InterSolveMuseaCardManager();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("pCardKind");
            }


            // This is set only after construction, so HotPaymentTypeId still holds its default
            // while a manager's constructor runs. The value-card managers read it later, in
            // CalculateTotals.
            CardManagerInstance.HotPaymentTypeId = pHotPaymentTypeId;

            return CardManagerInstance;
        }
    }
}

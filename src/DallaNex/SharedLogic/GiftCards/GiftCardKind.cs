/*
 * Gift card kinds numbered implicitly from BioscoopBon at 0, so None is 6 rather than the default
 * zero.
 */
namespace DallaNex.SharedLogic.GiftCards
{
    public enum GiftCardKind
    {
        BioscoopBon,
        Cineville,
        ActiveWalletAsUnit,
        ActiveWalletAsWallet,
        InterSolveCoupon,
        InterSolveGiftCardMusea,
        None,
        BioscoopbonKaart,
        Cinema,
        GeenPaymentType,
        MuseumKaart,
        NederlandseBios,
        Strippenkaart,
        Wallet,
        WalletGiftcard,
        WalletKaart
    }
}

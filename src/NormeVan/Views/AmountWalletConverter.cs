/*
 * Turns a bound gift card into a whole number of units: it looks up the card's type in the shared
 * UCGiftCard.CardTypes list by TypeId, multiplies the balance by 100 and divides by that type's
 * AmountPerUnit, and shows an empty string when the card, the list or the type is missing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using DallaNex.SharedLogic.GiftCards;

namespace NormeVan.Views
{
    public class AmountWalletConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-null value of any other type makes this cast throw; null passes through to the
            // check below.
            GiftCardInfo giftCard = (GiftCardInfo)value;
            if (giftCard == null || UCGiftCard.CardTypes == null)
                return string.Empty;
            var cardType = UCGiftCard.CardTypes.FirstOrDefault(x => x.Id == giftCard.TypeId);
            if (cardType == null || cardType.AmountPerUnit == 0)
                return string.Empty;
            // Example: balance 12.5 with AmountPerUnit 250 gives 1250 / 250 = 5; the int cast
            // drops any fraction.
            return (int)((giftCard.CurrentBalance*100) / cardType.AmountPerUnit);
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

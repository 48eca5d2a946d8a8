/*
 * Value converters for data binding. Two invert a bool: one both ways, and one that turns the
 * inverted flag into display text through Helper. The third shows a gift card's balance in units
 * of its card type, looked up in the static list on UcGiftCardBuy. Only the bool inverter supports
 * ConvertBack.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using DallaNex.SharedLogic.GiftCards;
namespace NormeVan.Views
{
    public class NotBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast needs a non-null boxed bool; a null or any other type throws here.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }


    public class BoolNotToDisplayTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Helper.ConvertToFormattedBool(!((bool)value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class AmountUnitConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var card = (GiftCardInfo) value;
            if (card == null)
            {
                return string.Empty;
            }
            if (UcGiftCardBuy._cardTypes == null)
            {
                return string.Empty;
            }
            var cardtype = UcGiftCardBuy._cardTypes.FirstOrDefault(x => x.Id == card.TypeId);
            if (cardtype == null || cardtype.AmountPerUnit == 0)
            {
                return string.Empty;
            }
            // The balance is scaled by 100 before dividing, and the int cast truncates. For
            // example, a balance of 12.50 with AmountPerUnit 500 gives 1250/500 = 2.5, shown as 2.
            // This branch returns an int, while the others return a string.
            return (int)((card.CurrentBalance * 100) / cardtype.AmountPerUnit);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

/*
 * Hides a date-of-birth element when the bound date falls before 1901 and shows it otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Globalization;

namespace NormeVan.Views
{
    public class DateOfBirthVisible : IValueConverter
    {
        object IValueConverter.Convert(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            // A null value becomes DateTime.MinValue (year 1), so it collapses. A string is parsed
            // with the current culture, not with pCulture.
            if (Convert.ToDateTime(pValue).Year < 1901)
                return Visibility.Collapsed;
            return Visibility.Visible;
        }

        object IValueConverter.ConvertBack(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            throw new NotImplementedException();
        }
    }
}

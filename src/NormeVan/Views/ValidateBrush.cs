/*
 * Colours a validated element green when the bound value converts to true and leaves it
 * transparent otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Globalization;

namespace NormeVan.Views
{
    public class ValidateBrush : IValueConverter
    {
        object IValueConverter.Convert(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            // A new brush is created on each conversion, so no brush instance is shared between
            // bound elements.
            if (Helper.SafeConvertToBoolean(pValue))
                return new SolidColorBrush(Colors.Green);
            return new SolidColorBrush(Colors.Transparent);
        }

        object IValueConverter.ConvertBack(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            throw new NotImplementedException();

        } 
    }
}

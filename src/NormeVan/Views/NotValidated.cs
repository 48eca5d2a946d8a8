/*
 * Gives the logical inverse of the bound value, so a source the helper reads as false yields true.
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
    public class NotValidated : IValueConverter
    {
        object IValueConverter.Convert(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            return !Helper.SafeConvertToBoolean(pValue);
        }

        /// <summary>
        /// Throws, so this converter only works in bindings that never push target values back to
        /// the source.
        /// </summary>
        object IValueConverter.ConvertBack(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            throw new NotImplementedException();
        } 
    }
}

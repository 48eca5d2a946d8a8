/*
 * Chooses the registration button's caption: when the bound flag is true it shows the
 * unregistration text, and otherwise it shows the registration text.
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
    public class RegisterDeRegisterText : IValueConverter
    {
        object IValueConverter.Convert(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            bool temTest = Helper.SafeConvertToBoolean(pValue);
            // Both captions come from the shared GifCardGlobals.HotCardManager at conversion time,
            // and the manager is not checked for null.
            CardManager temManager = GifCardGlobals.HotCardManager;
            if(temTest)
                return temManager.BtnTextUnregistration;
            return temManager.BtnTextRegistration;
        }

        object IValueConverter.ConvertBack(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            throw new NotImplementedException();
        } 
    }
}

/*
 * Legend panel for the seat map colours and payment types. The constructor binds one items control
 * to a fixed list of Dutch labels, each paired with a brush from ATConstants. It binds the other
 * to the manager's payment types, leaving out the one with Id 0. MapColors is the name/brush pair
 * the legend items bind to. ColorFormatter is a one-way converter that turns a hex value into a
 * brush through SLHelper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using BoxOffice.SL.Logic;
using BoxOffice.SL.Views;

namespace NormeVan.Views
{
    public partial class UCLegendPaymentTypes : BaseUsercontrol
    {

        public UCLegendPaymentTypes()
        {
            InitializeComponent();
            icLegendStandard.ItemsSource = GetMapColors().ToList();
            // ToList takes a snapshot here in the constructor, so entries added to PaymentTypes
            // later do not appear in the legend.
            icLegendPaymentTypes.ItemsSource = BoxOfficeManager.PaymentTypes.Where(x => x.Id != 0).ToList();
        }

        private IEnumerable<MapColors> GetMapColors()
        {
            var result = new List<MapColors>
            {
                new MapColors{Name = "Zelf gelocked", Color = ATConstants.LockedSeatCurrentOrderStyleBackgroundColor},
                new MapColors{Name = "Ander gelocked", Color = ATConstants.LockedSeatOtherOrderStyleBackgroundColor},
                new MapColors{Name = "Bezet", Color = ATConstants.TakenSeatStyleBackgroundColor},
                new MapColors{Name = "Geselecteerd", Color = ATConstants.SelectedStyleBackgroundColor},
                new MapColors{Name = "Geblokkeerd", Color = ATConstants.BlockedStyleBackgroundColor},
                new MapColors{Name = "Zelfde transactie", Color = ATConstants.SameOrderStyleBackgroundColor},

            };
            return result;
        }
    }

    public class MapColors
    {
        public string Name { get; set; }
        public SolidColorBrush Color { get; set; }
    }

    public class ColorFormatter : IValueConverter
    {
        public object Convert(object pValue, Type pTargetType, object pArameter, CultureInfo pCulture)
        {
            return SLHelper.GetSolidColorBrushFromHex(pValue);
        }

        public object ConvertBack(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            throw new NotImplementedException();
        }
    }
}

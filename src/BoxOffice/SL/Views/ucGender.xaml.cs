/*
 * Shows one radio button per gender mapping, with the option checked whose value equals the gender
 * given at construction, and raises OnChange with the value of a clicked option. Clicks do not
 * update that initial value, so rebuilding re-checks the constructor's gender.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DallaNex.SharedLogic.Services;
using NormeVan.Model;
using Telerik.Windows.Controls;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Keuze van het geslacht van een bezoeker, met de labels van de member (GenderMappings)
    /// </summary>
    public partial class ucGender : UserControl
    {
        #region Fields

        private readonly VisitorGender _value;

        #endregion

        public event Action<VisitorGender> OnChange;

        public ucGender(VisitorGender pValue)
        {
            InitializeComponent();
            _value = pValue;
        }

        public void BuildGenderList(List<GenderMapping> pGenderMappings)
        {
            // Clearing first keeps repeated calls from adding duplicate options, and a null list
            // leaves the panel empty.
            spGenders.Children.Clear();
            if (pGenderMappings == null)
                return;

            foreach (var lMapping in pGenderMappings)
            {
                var lOption = new RadRadioButton
                {
                    Name = "rbGender" + lMapping.Value,
                    Content = lMapping.Label,
                    Tag = lMapping.Value,
                    IsChecked = lMapping.Value == _value,
                    Margin = new Thickness(0, 0, 5, 0)
                };
                lOption.Click += RbClick;
                spGenders.Children.Add(lOption);
            }
        }

        private void RbClick(object pSender, RoutedEventArgs pArgs)
        {
            // Each option's Tag holds its VisitorGender, which is cast back here.
            var lOption = pSender as RadRadioButton;
            if (lOption != null && OnChange != null)
                OnChange((VisitorGender)lOption.Tag);
        }
    }
}

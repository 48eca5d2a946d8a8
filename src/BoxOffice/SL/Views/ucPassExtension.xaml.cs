/*
 * Lets a user change a visitor pass's status between Approved and Created and then saves it.
 * DoInits looks up Pass by PassId in BoxOfficeManager.CurrentSelectedVisitor.Passes, so PassId
 * must be set before DoInits runs. Roles decide whether the OK button and the barcode box are
 * enabled. The status combo is filled with the two choices and preselected from the pass. OK
 * writes the choice to Pass, saves it through PassQueries.UpdatePass with the busy indicator
 * shown, then raises PassSaved.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NormeVan;
using NormeVan.Model;

namespace BoxOffice.SL.Views
{
    public partial class UCPassExtension : BaseUsercontrol
    {
        public Passes Pass { get; set; }
        public ObservableCollection<PassValid> PassValids { get; set; }
        
        public int PassId {get;set;}
        /// <summary>
        /// Raised from the UpdatePass callback, after the busy indicator is hidden.
        /// </summary>
        public Action PassSaved;

        public UCPassExtension()
        {
            InitializeComponent();
            Title = @"Wijzigen pas";
        }

        public override void DoInits()
        {
            base.DoInits();

            // Saving needs the SavePassStatus role; without an account the button stays disabled.
            PopInBaseInstance.OKButton.IsEnabled = false;
            if (Account != null && Account.IsInRole(DallaNex.BL.Enums.Rollen.SavePassStatus))
            {
                PopInBaseInstance.OKButton.IsEnabled = true;
            }

            tbBarcode.IsEnabled = false;
            if (Account != null && Account.IsInRole(DallaNex.BL.Enums.Rollen.BarcodeRegisterVisitorPass))
            {
                tbBarcode.IsEnabled = true;
            }

            // While Unlimited is checked both date pickers are disabled; unchecking it re-enables
            // them.
            _cbUnlimited.Click += (pSender, pArgs) =>
                {
                    _dtpFrom.IsEnabled = true;
                    _dtpTo.IsEnabled = true;
                    if (Convert.ToBoolean(_cbUnlimited.IsChecked))
                    {
                        _dtpFrom.IsEnabled = false;
                        _dtpTo.IsEnabled = false;
                    }
                };

            PassValids = new ObservableCollection<PassValid>();
            // Only two choices are offered; a pass in any status other than Approved is shown as
            // Created.
            var rValid = new PassValid { Id = (int)DallaNex.BL.Enums.PasStatus.Approved, Name = DallaNex.BL.Enums.PasStatus.Approved.ToString() };
            PassValids.Add(rValid);

            var rNotValid = new PassValid { Id = (int)DallaNex.BL.Enums.PasStatus.Created, Name = DallaNex.BL.Enums.PasStatus.Created.ToString() };
            PassValids.Add(rNotValid);

            Pass = BoxOfficeManager.CurrentSelectedVisitor.Passes.FirstOrDefault(x => x.Id == PassId);
            // The control itself is the binding source, exposing Pass and PassValids to the XAML.
            DataContext = this;
            if (Pass.PasStatus == DallaNex.BL.Enums.PasStatus.Approved)
                _radCmboStatus.SelectedItem = rValid;
            else
                _radCmboStatus.SelectedItem = rNotValid;

            PopInBaseInstance.OKButton.Click += (pSender, pArgs) =>
                {
                    var pass = _radCmboStatus.SelectedItem as PassValid;
                    // With no selection the status is left unchanged, but the pass is still saved.
                    if (pass != null)
                        Pass.PasStatus = (DallaNex.BL.Enums.PasStatus)pass.Id;

                    PopInBaseInstance.BusyIndicator.IsBusy = true;
                    PassQueries.UpdatePass(BoxOfficeManager, Pass, pResult =>
                        {
                            PopInBaseInstance.BusyIndicator.IsBusy = false;
                            PassSaved?.Invoke();
                        }
                    );
                };
        }
    }

    public class PassValid
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

/*
 * Lets the user pick where the selected box office prints: either a spooled printer chosen from a
 * list, or a network address and port. DoInits restores the dialog from the stored box office
 * configuration, fills the lists through LoadPrinters and hooks OkButtonClick onto the surrounding
 * pop-in's OK button. OkButtonClick writes the choices back into that configuration, saves it and
 * restarts the printer watchdog. EnableprintingMode decides which controls are usable for the
 * chosen mode. The test-print handlers send fixed strings to the selected printer. Spooled
 * printers are listed only on Windows clients.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DallaNex.BL.Enums;
using NormeVan;
using NormeVan.SLPrinting;

namespace BoxOffice.SL.Views
{
    public partial class UcPrintConfiguration : BaseUsercontrol
    {
        #region init

        public UcPrintConfiguration()
        {
            InitializeComponent();

            // Placeholder title; DoInits replaces it according to the printer type.
            Title = "Selecteer printer";
            cbOnlyBoca.Click += (pSender, pArgs) =>
                                    {
                                        // The filter flag is written into the in-memory
                                        // configuration at once, so it stays changed even if the
                                        // dialog is then cancelled, and the list is rebuilt with
                                        // the new filter.
                                        NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.ShowOnlyBocaPrinters =
                                            Convert.ToBoolean(cbOnlyBoca.IsChecked);

                                        LoadPrinters();
                                    };

            rbGenericPrinting.Click += (pSender, pArgs) =>
                                           {
                                               EnableprintingMode(PrintMode.GenericPrinting);
                                           };

            rbIpBasedPrinting.Click += (pSender, pArgs) =>
                                           {
                                               EnableprintingMode(PrintMode.IpPrinting);
                                           };


            // Spooled printing needs Windows, so elsewhere only the IP option remains, and DoInits
            // also forces IP mode.
            if (!Helper.IsWindowsOS())
                rbGenericPrinting.IsEnabled = false;

            _btnIpPrinterTestprint.Click += (pSender, pArgs) =>
                                                {
                                                    // The test print uses the typed values directly
                                                    // without storing them; both address and port must
                                                    // be non-blank.
                                                    string ipAddress = tbIpAdres.Text;
                                                    string ipPort = tbIpPort.Text;
                                                    if (string.IsNullOrWhiteSpace(ipAddress) || string.IsNullOrWhiteSpace(ipPort))
                                                    {
                                                        NormeVan.SLHelper.ShowSimpleMessage("IP adres en Poort moeten zijn ingevuld.", true, false);
                                                        return;
                                                    }

                                                    if (!string.IsNullOrWhiteSpace(ipAddress))
                                                    {
                                                        int numberOfPagesPrinted;
                                                        // The number of pages printed is returned but not
                                                        // used here.
                                                        PrinterService.SendBatchToIpAddressPrinter("<RC50,50><F9>DALLANEX TEST<RC200,50><OP8><X3>^TESTING123^<p>", out numberOfPagesPrinted, ipAddress, ipPort);
                                                    }
                                                };
        }

        private enum PrintMode { GenericPrinting, IpPrinting }
        /// <summary>
        /// Every control is first enabled and then the group belonging to the other mode is
        /// disabled. This reset is needed because an earlier call may have disabled the group now
        /// wanted. The matching radio button is also checked, so DoInits can use this to show the
        /// stored mode.
        /// </summary>
        private void EnableprintingMode(PrintMode pPrintMode)
        {
            // always show accessible for ip printing but enable others for spooling printers
            tbIpAdres.IsEnabled = true;
            tbIpPort.IsEnabled = true;
            _btnIpPrinterTestprint.IsEnabled = true;

            cbOnlyBoca.IsEnabled = true;
            cmbPrinterList.IsEnabled = true;
            hlbHelp.IsEnabled = true;
            
            btnPrintersReload.IsEnabled = true;
            btnPrinterTestprint.IsEnabled = true;
            
            switch (pPrintMode)
            {
                case PrintMode.GenericPrinting:
                    tbIpAdres.IsEnabled = false;
                    tbIpPort.IsEnabled = false;
                    _btnIpPrinterTestprint.IsEnabled = false;
                    // In generic mode the spooled test button is re-evaluated rather than left
                    // enabled, so it works only when a printer is selected.
                    EnableDisableBtnTestPrint();
                    
                    rbGenericPrinting.IsChecked = true;
                    break;
                case PrintMode.IpPrinting:
                    cbOnlyBoca.IsEnabled = false;
                    cmbPrinterList.IsEnabled = false;
                    hlbHelp.IsEnabled = false;
                    btnPrintersReload.IsEnabled = false;
                    btnPrinterTestprint.IsEnabled = false;

                    rbIpBasedPrinting.IsChecked = true;
                    break;
            }
        }


        public override void DoInits()
        {
            // horeca printer semi-visible
            grHorecaGeneric.Visibility = Visibility.Collapsed;
            // The horeca printer section becomes visible only when both conditions hold: the
            // member has the bar register module and the box office is one of the two horeca
            // desktop types.
            if (Member.HasBarRegisterModule)
            {
                if (BoxOfficeManager.CurrentSelectedBoxOffice.BoxOfficeType == BoxOfficeTypes.HorecaDesktopPrepayment
                    || BoxOfficeManager.CurrentSelectedBoxOffice.BoxOfficeType == BoxOfficeTypes.HorecaDesktopPaymentAtCheckout)
                {
                    grHorecaGeneric.Visibility = Visibility.Visible;
                }
            }

            // item covers bith printers
            PopInBaseInstance.OKButton.Click += OkButtonClick;
            

            // The checkbox must be restored before LoadPrinters runs, because LoadPrinters reads
            // it to decide the driver filter.
            cbOnlyBoca.IsChecked = Convert.ToBoolean(NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.ShowOnlyBocaPrinters);
            LoadPrinters();

            // The only-Boca checkbox is shown for the PrinterTypes.Boca type alone, the only type
            // whose list reads it.
            cbOnlyBoca.Visibility = Visibility.Collapsed;
            switch (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType)
            {
                case PrinterTypes.Boca:
                    Title = "Selecteer uw Boca printer";
                    cbOnlyBoca.Visibility = Visibility.Visible;
                    break;
                case PrinterTypes.WindowsPrinterForETickets:
                    Title = "Selecteer uw E-Ticket printer";
                    break;
                case PrinterTypes.WindowsPrinterForBons:
                    Title = "Selecteer uw bonnen printer";
                    break;
                default:
                    Title = "Printer type onbekend";
                    break;
            }
            
            hlbHelp.NavigateUri = new Uri("https://support.example/category/27-boxoffice");

            // A stored network address, or a non-Windows client, opens the dialog in IP mode;
            // otherwise it opens in generic mode. Example: on Windows, with a blank address and
            // port 9100 stored, generic mode is chosen.
            tbIpAdres.Text = NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinterNetworkAddress;
            tbIpPort.Text = NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinterNetworkPort;
            if ((!string.IsNullOrWhiteSpace(tbIpAdres.Text)) || !Helper.IsWindowsOS())
                EnableprintingMode(PrintMode.IpPrinting);
            else
                EnableprintingMode(PrintMode.GenericPrinting);
        }

        #endregion

        #region eventhandlers

        /// <summary>
        /// The selected printer's name goes to the configuration field that matches the box office
        /// printer type. With no selection, a non-PrinterInformation item or an unlisted type, the
        /// stored name is left unchanged.
        /// </summary>
        private void OkButtonClick(object pSender, RoutedEventArgs pE)
        {
            if (cmbPrinterList.SelectedItem != null)
            {
                var printerInfo = cmbPrinterList.SelectedItem as PrinterInformation;
                if (printerInfo != null)
                {
                    switch (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType)
                    {
                        case PrinterTypes.Boca:
                            NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinternameBoca = printerInfo.PrinterName;
                            break;
                        case PrinterTypes.WindowsPrinterForETickets:
                            NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinternameETicket = printerInfo.PrinterName;
                            break;
                        case PrinterTypes.WindowsPrinterForBons:
                            NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinternameBon = printerInfo.PrinterName;
                            break;
                    }
                }
            }

            // Horeca printer
            if (Member.HasBarRegisterModule)
            {
                // This runs whenever the module is present, even when the horeca section was kept
                // hidden, because LoadPrinters still fills that list.
                var printerInfo = cmbHorecaPrinterList.SelectedItem as PrinterInformation;
                if (printerInfo != null)
                    NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinternameHoreca = printerInfo.PrinterName;
            }
                
            // ip printer
            NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinterNetworkAddress = string.Empty;
            // Address and port are cleared first and refilled only in IP mode, so saving in
            // generic mode erases a stored address. DoInits then opens in generic mode next time.
            NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinterNetworkPort = string.Empty;
            if (Convert.ToBoolean(rbIpBasedPrinting.IsChecked))
            {
                NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinterNetworkAddress = tbIpAdres.Text;
                NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.PrinterNetworkPort = tbIpPort.Text;
            }

            // Saving follows all field updates, and the watchdog is restarted only after the new
            // settings are saved.
            NormeVan.SLHelper.MainPage.ConfigurationManager.BoxOfficeConfiguration.Save();

            NormeVan.SLHelper.MainPage.StartPrinterWatchDog();
        }

        #endregion

        #region printers

        /// <summary>
        /// On non-Windows clients both lists are left untouched. Otherwise a new PrinterService is
        /// queried on every call, so the reload buttons rebuild from a fresh list.
        /// </summary>
        private void LoadPrinters()
        {
            if (!Helper.IsWindowsOS())
                return;

            var printerService = new PrinterService();
            printerService.LoadPrinters();

            // The query is lazy and is only enumerated when the combo box reads ItemsSource.
            var printerInformation = from x in printerService.Printers
                                     select x;

            // For PrinterTypes.Boca, drivers are narrowed to names containing "boca" in any case,
            // and only when the box is ticked. Every other type always excludes such drivers.
            // Example: a driver named "MyBocaDriver" is listed for Boca with the box ticked and
            // hidden for e-ticket or bon printers.
            if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.Boca)
            {
                if (Convert.ToBoolean(cbOnlyBoca.IsChecked))
                    printerInformation = from x in printerInformation
                                         where x.DriverName.ToLower().Contains("boca")
                                         select x;
            }
            else
            {
                printerInformation = from x in printerInformation
                                     where x.DriverName.ToLower().Contains("boca") == false
                                     select x;
            }

            cmbPrinterList.ItemsSource = printerInformation;
            cmbPrinterList.DisplayMemberPath = "PrinterName";

            // Stays empty for unlisted printer types, so nothing is preselected.
            string printerSelectedValue = string.Empty;
            switch (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType)
            {
                case PrinterTypes.Boca:
                    printerSelectedValue = NormeVan.SLHelper.MainPage.ConfigurationManager.SelectedPrinterBocaName;
                    break;
                case PrinterTypes.WindowsPrinterForETickets:
                    printerSelectedValue = NormeVan.SLHelper.MainPage.ConfigurationManager.SelectedPrinterETicketName;
                    break;
                case PrinterTypes.WindowsPrinterForBons:
                    printerSelectedValue = NormeVan.SLHelper.MainPage.ConfigurationManager.SelectedPrinterBonName;
                    break;
            }

            if (!string.IsNullOrEmpty(printerSelectedValue))
            {
                // The lookup searches the unfiltered printer list by exact, case-sensitive name;
                // no match leaves the selection as it is.
                var printerInfo = printerSelected(printerService, printerSelectedValue);

                if (printerInfo != null)
                    cmbPrinterList.SelectedItem = printerInfo;
            }

            if (Member.HasBarRegisterModule)
            {
                // The horeca list is never filtered by driver name.
                cmbHorecaPrinterList.ItemsSource = from x in printerService.Printers select x;
                cmbHorecaPrinterList.DisplayMemberPath = "PrinterName";

                printerSelectedValue = NormeVan.SLHelper.MainPage.ConfigurationManager.SelectedPrinterHorecaName;

                var printerInfo = printerSelected(printerService, printerSelectedValue);
                if (printerInfo != null)
                    cmbHorecaPrinterList.SelectedItem = printerInfo;
            }

            // Both test buttons are refreshed because a rebuilt list may have no selection.
            EnableDisableBtnTestPrint();
            EnableDisableHorecaBtnTestPrint();
        }

        /// <summary>
        /// Returns the first printer whose name equals selectedPrinter exactly, or null when none
        /// does.
        /// </summary>
        private static PrinterInformation printerSelected(PrinterService printerService, string selectedPrinter)
        {
            return printerService.Printers.Where(x => x.PrinterName == selectedPrinter).FirstOrDefault();
        }

        #endregion

        private void BtnPrintersReloadClick(object sender, RoutedEventArgs e)
        {
            LoadPrinters();
        }

        private void BtnPrinterTestprintClick(object sender, RoutedEventArgs e)
        {
            // Without a selection nothing is sent, whatever the printer type.
            var printerAtCombobox = cmbPrinterList.SelectedItem as PrinterInformation; ;
            string printData;

            // Only the Boca and bon types have a test print; for e-ticket printers the button does
            // nothing.
            switch (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType)
            {
                case PrinterTypes.Boca:
                    printData = "<RC50,50><F9>DALLANEX TEST<RC200,50><OP8><X3>^TESTING123^<p>";
                    if (printerAtCombobox != null)
                    {
                        int numberOfPagessPrinted;
                        // Boca test data goes through the batched send; the page count it returns
                        // is ignored.
                        PrinterService.SendStringToPrinterInBatches(printerAtCombobox.PrinterName, printData, 0, out numberOfPagessPrinted);
                    }
                    break;
                case PrinterTypes.WindowsPrinterForBons:
                    // The bon test string is built from fixed characters around the text and sent
                    // in one piece, after Trim.
                    printData = Convert.ToChar(29) + "!" + Convert.ToChar(17);
                    printData += "DallaNex";
                    printData += Convert.ToChar(27) + "d" + Convert.ToChar(10);
                    printData += Convert.ToChar(29) + "V" + Convert.ToChar(66) ;

                    if (printerAtCombobox != null)
                        PrinterService.SendStringToPrinterInOne(printerAtCombobox.PrinterName, printData.Trim(), 0);
                    break;
            }
        }

        private void CmbPrinterListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EnableDisableBtnTestPrint();
        }

        /// <summary>
        /// The button is enabled exactly when the list has a selection; SelectedIndex is -1 when
        /// nothing is selected.
        /// </summary>
        private void EnableDisableBtnTestPrint()
        {
            btnPrinterTestprint.IsEnabled = false;
            if (cmbPrinterList.SelectedIndex >= 0)
                btnPrinterTestprint.IsEnabled = true;
        }

        private void EnableDisableHorecaBtnTestPrint()
        {
            // Same rule as the main test button, applied to the horeca list.
            btnHorecaPrinterTestprint.IsEnabled = false;
            if (cmbHorecaPrinterList.SelectedIndex >= 0)
                btnHorecaPrinterTestprint.IsEnabled = true;
        }

        private void cmbHorecaPrinterList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EnableDisableHorecaBtnTestPrint();
        }

        private void btnHorecaPrintersReload_Click(object sender, RoutedEventArgs e)
        {
            LoadPrinters();
        }

        private void btnHorecaPrinterTestprint_Click(object sender, RoutedEventArgs e)
        {
            var printerAtCombobox = cmbHorecaPrinterList.SelectedItem as PrinterInformation; ;
            // Builds the same string as the bon test print and sends it to the printer selected in
            // the horeca list.
            var printData = Convert.ToChar(29) + "!" + Convert.ToChar(17);
            printData += "DallaNex";
            printData += Convert.ToChar(27) + "d" + Convert.ToChar(10);
            printData += Convert.ToChar(29) + "V" + Convert.ToChar(66);

            if (printerAtCombobox != null)
                PrinterService.SendStringToPrinterInOne(printerAtCombobox.PrinterName, printData.Trim(), 0);
        }
    }
}

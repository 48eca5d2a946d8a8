/*
 * Presents the box office's PIN terminal port, printer names and network printer settings as
 * read-only strings, each getter returning an empty string instead when the configuration
 * reference is null. CheckMissingUserSettingOnMachine reads these values to decide whether to open
 * the printer selection dialog. Off Windows it needs a network printer address; on Windows it
 * needs the printer name that matches the current box office's printer type.
 */
using System;
using System.Windows;
using DallaNex.BL;
using DallaNex.BL.Enums;
using DallaNex.SL.GUI;

namespace NormeVan
{
    public class ConfigurationManager : ATBasePoco
    {
        /// <summary>
        /// Readonly and created with the manager, so every getter reads this same instance for the
        /// manager's lifetime.
        /// </summary>
        public readonly Configuration BoxOfficeConfiguration = new Configuration();

        public string SelectedPinTerminalComPort
        {
            get
            {
                if (BoxOfficeConfiguration != null)
                    return BoxOfficeConfiguration.PinTerminalComPort;
                return string.Empty;
            }
        }
        public string SelectedPrinterBocaName
        {
            get
            {
                if (BoxOfficeConfiguration != null)
                    return BoxOfficeConfiguration.PrinternameBoca;
                return string.Empty;
            }
        }
        public string SelectedPrinterHorecaName
        {
            get
            {
                if (BoxOfficeConfiguration != null)
                    return BoxOfficeConfiguration.PrinternameHoreca;
                return string.Empty;
            }
        }
        public string SelectedPrinterETicketName
        {
            get
            {
                if (BoxOfficeConfiguration != null)
                    return BoxOfficeConfiguration.PrinternameETicket;
                return string.Empty;
            }
        }
        public string SelectedPrinterBonName
        {
            get
            {
                if (BoxOfficeConfiguration != null)
                    return BoxOfficeConfiguration.PrinternameBon;
                return string.Empty;
            }
        }

        public string SelectedPrinterNetworkAddress
        {
            get
            {
                if (BoxOfficeConfiguration != null)
                    return BoxOfficeConfiguration.PrinterNetworkAddress;
                return String.Empty;
            }
        }

        public string SelectedPrinterNetworkPort
        {
            get
            {
                if (BoxOfficeConfiguration != null)
                    return BoxOfficeConfiguration.PrinterNetworkPort;
                return string.Empty;
            }
        }

        /// <summary>
        /// Check Missing User Setting On Machine
        /// </summary>
        internal void CheckMissingUserSettingOnMachine()
        {
            // Off Windows only the network address matters, and a whitespace-only address counts
            // as missing, which is stricter than the name checks below; the method returns here
            // whether or not the dialog was shown.
            if (!Helper.IsWindowsOS())
            {
                if (string.IsNullOrWhiteSpace(SelectedPrinterNetworkAddress))
                {
                    SLHelper.ShowSelectPrinterDialog();
                }
                return;
            }

            // Each printer type is checked only against its own name field, and the return after
            // the dialog keeps it to one prompt per call; printer types other than Boca and
            // ETicket open no dialog.
            if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.Boca && string.IsNullOrEmpty(SelectedPrinterBocaName))
            {
                SLHelper.ShowSelectPrinterDialog();
                return;
            }

            if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.ETicket && string.IsNullOrEmpty(SelectedPrinterETicketName))
            {
                SLHelper.ShowSelectPrinterDialog();
                return;
            }
        }
    }
}

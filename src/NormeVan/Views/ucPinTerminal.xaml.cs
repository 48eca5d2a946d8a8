/*
 * Drives a serial PIN payment terminal from a user control. SetPinTerminal sends the current order
 * total as a transaction request and, if sending succeeds, reads the terminal's response. Any
 * failure is reported to the user with a message and yields false; true means the send succeeded
 * and the response was valid. DoInits sets PinResult to true and starts a one-shot two-second
 * timer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SerialCommunication;
using SerialCommunication.Enum;
using BoxOffice.SL.Views;
using System.Windows.Threading;

namespace NormeVan.Views
{
    public partial class ucPinTerminal : BaseUsercontrol
    {

        public Action<bool> PinTerminalFinshed;
        public bool PinResult;

        public ucPinTerminal()
        {
            InitializeComponent();
        }

        public override void DoInits()
        {
            // PinResult is set back to true on every init, regardless of any earlier payment
            // attempt.
            PinResult = true;
            DispatcherTimer t = new DispatcherTimer();
            t.Interval = new TimeSpan(0, 0,0,2);

            t.Tick += delegate(object pSender, EventArgs pArgs)
            {
                // Stopping the timer inside its own tick makes it fire only once.
                t.Stop();
                System.Threading.Thread.Sleep(5000);
            };
            t.Start();
        }

        public bool SetPinTerminal()
        {

            string strCOM = SLHelper.MainPage.ConfigurationManager.SelectedPinTerminalComPort;

            // A null or empty configured port falls back to COM9.
            if (string.IsNullOrEmpty(strCOM))
                strCOM = "COM9";

            C_TAP TAPCommunication = new C_TAP(strCOM);
            TransactionRequest aRequest = new TransactionRequest();

            aRequest.Amount = BoxOfficeManager.Order.OrderTotalSum;
            // Every request carries order number 1; only the amount varies with the order.
            aRequest.OrderNumber = 1;

            TransactionResult resultSend = TAPCommunication.SendMessage(aRequest);

            // The response is read only after a successful send; a failed send skips reading and
            // reports the send result instead.
            if (resultSend == TransactionResult.Success)
            {
                TransactionResponse readMessage = TAPCommunication.GetMessage();

                if (!readMessage.IsValid())
                {
                    // A CommunicationError gets a timeout message asking the user to check the
                    // terminal; any other invalid result shows its result code.
                    if (readMessage.Result == TransactionResult.CommunicationError)
                        SLHelper.ShowSimpleMessage("Timeout: Is het betaald? Zie PIN terminal", true);
                    else
                        SLHelper.ShowSimpleMessage(
                            "Uitlezen pinpas niet gelukt. (readmessage = " + readMessage.Result + ")", true);
                    return false;
                }
            }
            else
            {
                SLHelper.ShowSimpleMessage(
                    "Aansturen PIN terminal mislukt. (sendmessage = " + resultSend + ")", true);
                return false;
            }
            return true;
        }

    }
}

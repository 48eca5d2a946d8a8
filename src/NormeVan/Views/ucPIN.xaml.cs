/*
 * Popup that drives a PIN terminal over a serial port for the current order and reports the
 * outcome through IsCompleted. On load, the work moves to a background task. It finds the first
 * PIN payment whose ExtraInfo is still empty, sends its amount and the order id through C_TAP,
 * then reads the reply. UI changes go through the dispatcher because they run off the UI thread. A
 * valid reply closes the popup; a failure shows messages and reveals the OK button. DoInits hides
 * both buttons and turns off closing, so the popup stays open while the terminal works.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NormeVan.Model;
using BoxOffice.SL.Views;
using SerialCommunication;
using SerialCommunication.Enum;
using BoxOffice.SL.Logic;
namespace NormeVan.Views
{
    public partial class UCPin : BaseUsercontrol
    {
        /// <summary>
        /// Receives true when the payment passed; it is invoked on the background task, not on the
        /// UI thread.
        /// </summary>
        public Action<bool> IsCompleted;
        public UCPin()
        {
            InitializeComponent();
            Title = "Pin dialoog";
            Loaded += (pSender, pArgs) =>
                {
                    Task.Factory.StartNew(() =>
                    {
                        var allPassed = false;
                        var port = SLHelper.MainPage.ConfigurationManager.SelectedPinTerminalComPort;
                        // With no configured port, a fixed port name is used instead.
                        if (string.IsNullOrEmpty(port))
                        {
                            port = "COM9";
                        }
                        // An empty ExtraInfo marks a PIN payment not yet settled; on success it is
                        // set to "complete", so a later run skips it.
                        var orderPayment = BoxOfficeManager.Order.PaymentTypesTransactions.FirstOrDefault(x => x.IsPin && string.IsNullOrEmpty(x.ExtraInfo));
                        if (orderPayment == null)
                        {
                            IsCompleted(false);
                        }
                        else
                        {
                            // Amounts of zero or less skip the terminal and count as passed.
                            if (orderPayment.Amount > 0)
                            {
                                var cTap = new C_TAP(port);

                                var transactionRequest = new TransactionRequest();
                                transactionRequest.Amount = orderPayment.Amount;
                                transactionRequest.OrderNumber = BoxOfficeManager.Order.Id;

                                var result = cTap.SendMessage(transactionRequest);

                                if (result == TransactionResult.Success)
                                {
                                    var transactionResponse = cTap.GetMessage();
                                    UpdateUIOnResult(transactionResponse);
                                    if (transactionResponse.IsValid())
                                    {
                                        allPassed = transactionResponse.IsValid();
                                    }
                                    else
                                    {
                                        // On an invalid reply the task ends without calling
                                        // IsCompleted; the user only sees the error text and the
                                        // OK button.
                                        return;
                                    }
                                }
                                else
                                {
                                    // A failed send never reaches GetMessage; the result is shown,
                                    // and IsCompleted then receives false.
                                    UpdateUIOnResult(result);
                                }
                            }
                            else
                            {
                                allPassed = true;
                            }

                            if (IsCompleted != null)
                            {
                                if (allPassed)
                                {
                                    orderPayment.ExtraInfo = "complete";
                                }
                                IsCompleted(allPassed);
                            }
                        }

                    });
                };
        }

        private void UpdateUIOnResult(TransactionResponse response)
        {
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                if (response.IsValid())
                {
                    PopInBaseInstance.Close();
                }
                else
                {
                    tbProtocolMessage.Text = string.Format("C-Tap protocol readmessage: [{0}]", response.Result);
                    // A timeout gets its own message, asking the operator to check the terminal
                    // for whether payment went through.
                    if (response.Result == TransactionResult.Timeout)
                    {
                        tbMessage.Text = "Tijdslimiet is verstreken. Controleer PIN terminal of er betaald is.";
                    }
                    else
                    {
                        tbMessage.Text = string.Format("Uitlezen pinpas niet gelukt.");
                    }

                    PopInBaseInstance.OKButton.Visibility = Visibility.Visible;
                    PopInBaseInstance.OKButton.Focus();
                }
            });

        }

        private void UpdateUIOnResult(TransactionResult result)
        {
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                if (result != TransactionResult.Success)
                {
                    tbProtocolMessage.Text = string.Format("C-Tap protocol sendmessage: [{0}]", result);
                    tbMessage.Text = string.Format("Aansturen PIN terminal mislukt.");
                    PopInBaseInstance.OKButton.Visibility = Visibility.Visible;
                    PopInBaseInstance.OKButton.Focus();
                }
            });

        }

        public override void DoInits()
        {
            base.DoInits();
            PopInBaseInstance.OKButton.Visibility = Visibility.Collapsed;
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
            // The window cannot be closed by the user; the valid-reply path closes it, and on
            // failure the OK button is made visible again.
            PopInBaseInstance.ParentWindow.CanClose = false;
        }

        
    }
}

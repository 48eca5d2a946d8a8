/*
 * Collects a problem description in a pop-in and mails it through the server. DoInits hooks
 * PopInValidating to the pop-in's validation, and that handler builds the mail body, sends it and
 * closes the pop-in once the send succeeds.
 */
using System;
using BoxOffice.SL.Views;
using DallaNex.SharedLogic.GiftCards;

namespace NormeVan.Views.UserControls.Help
{
    /// <summary>
    /// Meldt een probleem bij de leverancier: de beschrijving van de gebruiker met de systeeminformatie, via de mail van de server
    /// </summary>
    public partial class SendProblem : BaseUsercontrol
    {
        public SendProblem()
        {
            InitializeComponent();
            Title = "Probleem melden";
        }

        public override void DoInits()
        {
            PopInBaseInstance.OKButton.Content = "Versturen";
            PopInBaseInstance.Validating += PopInValidating;
            // The name is prefilled from the account when there is one; contact stays empty.
            if (Account != null)
                tbName.Text = Account.Name;
        }

        /// <summary>
        /// pResult is always false here; the pop-in is closed only from the send callback after a
        /// successful send, so the entered text stays on an empty description or a send error.
        /// </summary>
        private void PopInValidating(out bool pResult)
        {
            pResult = false;
            if (string.IsNullOrWhiteSpace(tbProblem.Text))
            {
                SLHelper.ShowSimpleMessage("Beschrijf eerst het probleem.", true);
                return;
            }

            // {0} is the line break: name and contact each take a line, followed by a blank line,
            // the description, a blank line and the system info.
            string lBody = string.Format("Naam: {1}{0}Contact: {2}{0}{0}{3}{0}{0}{4}", Environment.NewLine,
                tbName.Text, tbContact.Text, tbProblem.Text, SLHelper.GetCompleteSystemInfo());
            PopInBaseInstance.BusyIndicator.IsBusy = true;
            BoxOfficeService.SendMail(lBody, ProblemType.UserProblem, SenderType.BoxOffice).ExecuteServerFunction(true).Subscribe(pE =>
            {
                PopInBaseInstance.BusyIndicator.IsBusy = false;
                if (pE.HasError)
                {
                    SLHelper.ShowSimpleMessage(pE.HasMessage ? pE.Message : "De melding kon niet worden verstuurd.", true);
                    return;
                }
                PushStandardNotification("Uw melding is verstuurd.", NotificationType.Success);
                PopInBaseInstance.Close();
            });
        }
    }
}

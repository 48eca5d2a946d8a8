/*
 * Shows one show's details in a pop-in. The constructor first hides the fields that only apply to
 * cinemas, then fetches the event by id. On success it binds grEvent to the event, and a failure
 * notification or an exception shows a message box. DoInits hides the pop-in's cancel button.
 */
using BoxOffice.SL;
using BoxOffice.SL.Views;
using BoxOffice.Model;
using System.Windows.Controls;
using System;
using System.Reactive.Linq;
using System.Windows;
using Telerik.Windows.Controls;



namespace NormeVan
{
    public partial class UCShowDetail : BaseUsercontrol
    {
        public int ShowId { get; set; }
        public override void DoInits()
        {
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
        }
        public UCShowDetail(int pShowId)
        {
            InitializeComponent();
            Title = "Informatie voorstelling";
            this.ShowId = pShowId;
            // Hiding runs synchronously before the asynchronous fetch, so those fields are hidden
            // before any data arrives.
            HideFieldsOnCredentials();
            BoxOfficeService.GetEvent(pShowId)
                        .ExecuteServerFunction(true)
                        .Subscribe(pE =>
                                   {
                                       // A null result is ignored without any message.
                                       if (pE != null)
                                       {
                                           if (pE.Notification == NotificationType.Success)
                                           {
                                               // The binding context is set only on success, so
                                               // after a failure the bound fields stay empty.
                                               grEvent.DataContext = pE.ShowEvent;
                                           }
                                           else
                                           {
                                               MessageBox.Show("Retrieving show failed: ->> " + pE.Message);
                                           }
                                       }
                                   },
                                   pEx =>{MessageBox.Show("Er is een fout opgetreden: ->> " + pEx.Message);}
                                   );
        }

        private void HideFieldsOnCredentials()
        {
            // Only when IsCinema is false are the watch advice, spoken and subtitle language,
            // director and VPN label/value pairs collapsed.
            if (Member.IsCinema==false)
            {
                lblWatchAdvice.Visibility = Visibility.Collapsed;
                tbWatchAdvice.Visibility = Visibility.Collapsed;
                lblSpokenLanguage.Visibility=Visibility.Collapsed;
                tbSpokenLanguage.Visibility=Visibility.Collapsed;
                tbSubtitleLanguage.Visibility=Visibility.Collapsed;
                lbSubTitle.Visibility=Visibility.Collapsed;
                lblDirector.Visibility=Visibility.Collapsed;
                tbDirector.Visibility=Visibility.Collapsed;
                lblVPN.Visibility = Visibility.Collapsed;
                spVPN.Visibility = Visibility.Collapsed;
            }

        }

    }
}

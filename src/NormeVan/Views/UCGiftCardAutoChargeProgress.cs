/*
 * Runs an automatic charge of open gift cards and shows its progress inside a popup. Each public
 * charge method hands the query layer three callbacks: one appends progress text to the message
 * label, one signals completion through IsCompleted, and one shows errors in a simple message box.
 * Both methods share the card manager given at construction and follow the same pattern, differing
 * only in which query they call and whether a gift card kind is passed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DallaNex.SharedLogic.GiftCards;
using BoxOffice.SL;
using BoxOffice.SL.Logic;
using BoxOffice.SL.Views;


namespace NormeVan.Views
{
    public partial class UCGiftCardAutoChargeProgress : BaseUsercontrol
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged to both charge queries.
        /// </summary>
        private readonly CardManager _cardManager;

        /// <summary>
        /// A public delegate field rather than an event, so callers assign it directly; it may stay
        /// null, which is why each completion callback checks it first.
        /// </summary>
        public Action IsCompleted;

        // ----------------------------------------------------------------------
        // ----- UCGiftCardAutoChargeProgress
        // ----------------------------------------------------------------------

        public UCGiftCardAutoChargeProgress(CardManager pCardManager)
        {
            _cardManager = pCardManager;

            InitializeComponent();

            Title = "Automatisch aanmelden";
        }

        public override void DoInits()
        {
            // Collapsed removes the popup's cancel button from the layout, leaving no cancel
            // option while this control is shown.
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
            return;
		}

        internal void AutoChargeAllOpenCinemaDutchCards()
        {
            GiftCardQueries.AutoChargeAllOpenCinemaDutchCards(BoxOfficeManager, _cardManager,
                                                              pMessage =>
                                                              {
                                                                  // Text accumulates and is never cleared here; two
                                                                  // newlines put a blank line between consecutive
                                                                  // messages.
                                                                  _lblMessage.Text += pMessage + Environment.NewLine + Environment.NewLine;
                                                              },
                                                              () =>
                                                              {
                                                                  // Invoking a null delegate would throw a
                                                                  // NullReferenceException when no caller has set
                                                                  // IsCompleted.
                                                                  if (IsCompleted != null)
                                                                  {
                                                                      IsCompleted();
                                                                  }
                                                              }, pErrorMsg =>
                                                              {
                                                                  // Errors bypass the message label and appear in a
                                                                  // separate message box.
                                                                  SLHelper.ShowSimpleMessage(pErrorMsg, true, false);
                                                              });
        }

        internal void AutoChargeAllOpenElreVikCards(GiftCardKind pGiftCardKind)
        {
            // Same pattern as the Cinema Dutch charge, but the gift card kind is passed between
            // the completion and error callbacks.
            GiftCardQueries.AutoChargeAllElreVikCards(BoxOfficeManager, _cardManager,
                                                                    pMessage =>
                                                                    {
                                                                        _lblMessage.Text += pMessage + Environment.NewLine + Environment.NewLine;
                                                                    },
                                                                    () =>
                                                                    {
                                                                        if (IsCompleted != null)
                                                                        {
                                                                            IsCompleted();
                                                                        }
                                                                    }, pGiftCardKind, pErrorMsg =>
                                                                    {
                                                                        SLHelper.ShowSimpleMessage(pErrorMsg, true, false);
                                                                    });
        }
    }
}

/*
 * Pop-in listing the lines of the most recent orders from today's history. BindOrders queries
 * orders from midnight until now and keeps at most ten distinct order ids, newest first. It then
 * fetches each order's details separately and inserts them so the grid stays in that order
 * whichever reply arrives first. Refresh and Correct only raise subjects, and their subscribers do
 * the reload or correction. Once shown, IsModalActive keeps the parent window topmost.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using System.Windows;
using BoxOffice.Model;
using NormeVan;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// De laatste bonnen van vandaag van deze kassa, met hun regels; een gekozen transactie kan worden gecorrigeerd
    /// </summary>
    public partial class ucLastOrders : BaseUsercontrol
    {
        #region Fields

        private const int LastOrdersCount = 10;

        private readonly LoadingManager _loadingManager;
        private bool _isModalActive;

        #endregion

        #region Properties

        public readonly Subject<Unit> OnRefresh = new Subject<Unit>();
        public readonly Subject<Unit> OnOrderCorrectie = new Subject<Unit>();

        /// <summary>
        /// Zolang het venster actief is blijft het boven de kassa staan
        /// </summary>
        public bool IsModalActive
        {
            get { return _isModalActive; }
            set
            {
                _isModalActive = value;
                // Before the control is hosted there is no pop-in, and only the flag is stored.
                if (PopInBaseInstance != null)
                    PopInBaseInstance.ParentWindow.IsTopmost = value;
            }
        }

        #endregion

        public ucLastOrders()
        {
            InitializeComponent();
            Title = "Laatste bonnen";
            _loadingManager = new LoadingManager(this);

            btnRefresh.Click += (pSender, pArgs) => OnRefresh.OnNext(Unit.Default);
            btnCorrect.Click += (pSender, pArgs) =>
            {
                // Correcting needs a selected row. Without one, only a message is shown and
                // OnOrderCorrectie does not fire.
                if (dgLastOrders.SelectedItem == null)
                {
                    SLHelper.ShowSimpleMessage("Kies eerst een bon om te corrigeren.", true);
                    return;
                }
                OnOrderCorrectie.OnNext(Unit.Default);
            };
        }

        public override void DoInits()
        {
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
            PopInBaseInstance.OKButton.Content = "Sluiten";
        }

        public override void AfterShow()
        {
            IsModalActive = true;
        }

        public void Close()
        {
            PopInBaseInstance.Close();
        }

        /// <summary>
        /// Haalt de laatste transacties van vandaag van de kassa op, en daarvan de regels
        /// </summary>
        public void BindOrders(BoxOfficeManager pBoxOfficeManager)
        {
            // A fresh collection is bound before the query starts, so the grid empties at once and
            // fills as the replies arrive.
            var lOrderDetails = new ObservableCollection<OrderDetail>();
            dgLastOrders.ItemsSource = lOrderDetails;
            _loadingManager.ShowLoading();

            OrderQueries.GetOrderHisitory(pBoxOfficeManager, string.Empty, 0, DateTime.Today, DateTime.Now, pResult =>
            {
                // A null history counts as empty. Distinct keeps an order with several summary
                // rows from taking more than one of the ten places.
                var lOrderIds = (pResult.OrderHistory ?? new System.Collections.Generic.List<OrderSummary>())
                    .OrderByDescending(x => x.OrderDateTime).Select(x => x.OrderId).Distinct().Take(LastOrdersCount).ToList();
                if (!lOrderIds.Any())
                {
                    _loadingManager.HideLoading();
                    return;
                }

                // Counts down the outstanding detail requests, and loading is hidden when the last
                // reply arrives.
                int lOpen = lOrderIds.Count;
                foreach (int lOrderId in lOrderIds)
                {
                    pBoxOfficeManager.BoxOfficeService.GetOrderDetails(lOrderId).ExecuteServerFunction(true).Subscribe(pDetails =>
                    {
                        if (pDetails.OrderDetails != null)
                        {
                            foreach (var lDetail in pDetails.OrderDetails)
                            {
                                // Finds the insert position from each order's rank in lOrderIds.
                                // With ids [30, 25, 20], order 20 arrives first and goes to index
                                // 0. Order 30 then goes before it, at index 0, and order 25 lands
                                // at index 1, giving 30, 25, 20. The "<=" keeps lines of the same
                                // order in their arrival order.
                                int lIndex = lOrderDetails.TakeWhile(x => lOrderIds.IndexOf(x.OrderId) <= lOrderIds.IndexOf(lDetail.OrderId)).Count();
                                lOrderDetails.Insert(lIndex, lDetail);
                            }
                        }
                        if (--lOpen == 0)
                            _loadingManager.HideLoading();
                    });
                }
            });
        }
    }
}

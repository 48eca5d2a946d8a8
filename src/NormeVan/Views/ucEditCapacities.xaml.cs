/*
 * Edits the capacities of the currently selected show in a pop-in grid. LoadData and Reset fetch
 * the capacities into _loadedCapacityGroup, bind the grid to it and record the summed Count as
 * _startTotal. Add appends a row with the highest-id unused capacity group, and Remove deletes the
 * selected row. DoInits sets visibility from the member flags and hooks ValidateAndSave to the
 * pop-in's Validating event. That check rejects duplicates or more than 30 rows, asks for
 * confirmation when the total changed, and SaveChanges then sends the list and emits true on
 * OnSaved after the server reports success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BoxOffice.Model;
using BoxOffice.SL.Views;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using UserControl = System.Windows.Controls.UserControl;

namespace NormeVan.Views
{
    public partial class ucEditCapacities : BaseUsercontrol
    {
        /// <summary>
        /// Emits true only after the server confirms a save; a failed save emits nothing.
        /// </summary>
        public readonly Subject<bool> OnSaved = new Subject<bool>();

        /// <summary>
        /// Stays null until the first successful load, and Add, Remove and validation all read it.
        /// </summary>
        private ObservableCollection<Capacity> _loadedCapacityGroup;

        /// <summary>
        /// Sum of Count at the last load, compared with _endTotal during validation to detect a
        /// change in total capacity.
        /// </summary>
        private int _startTotal;
        private int _endTotal;

        public ucEditCapacities()
        {
            InitializeComponent();
            this.Title = "Wijzigen van capaciteit";
        }

        public override void LoadData()
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Without a selected show, only a message is shown, and the previously loaded
            // collection stays in place.
            if (BoxOfficeManager.CurrentSelectedShow == null)
            {
                SLHelper.ShowSimpleMessage("Geen voorstelling actief.", true);
                return;
            }
            BoxOfficeService.GetCapacities(BoxOfficeManager.CurrentSelectedShow.Id)
                            .ExecuteServerFunction(true)
                            .Subscribe(pServerResult =>
                                       {
                                           if (pServerResult.Notification != NotificationType.Success)
                                           {
                                               SLHelper.ShowSimpleMessage("Er is een fout opgetreden: " + pServerResult.Message, true);
                                               return;
                                           }
                                           // A new collection replaces the old one, so Reset
                                           // discards unsaved edits and the grid rebinds.
                                           this._loadedCapacityGroup = new ObservableCollection<Capacity>(pServerResult.Capacities);
                                           gvCapacities.ItemsSource = _loadedCapacityGroup;
                                           _startTotal = _loadedCapacityGroup.Sum(x => x.Count);
                                       }
                            );
        }

        private void BtnResetClick(object pPsender, RoutedEventArgs pPe)
        {
            LoadGrid();
        }

        private void BtnAddClick(object pPsender, RoutedEventArgs pPe)
        {
            var usedCapGroupIds = _loadedCapacityGroup.Select(x => x.CapacityGroupId);

            // For example, with groups 1, 2, 3 and 5 where 3 and 5 are already used, the
            // descending order picks 2; if every group is used, the method stops with a message.
            var firstOrDefault = Singletons.BoxOfficeManagerInstance.CapacityGroups //get all capacitygroups
                                           .Where(x => !usedCapGroupIds.Contains(x.Id)) //where not already in use
                                           .OrderByDescending(x => x.Id) //get biggest
                                           .FirstOrDefault(); //take one

            // RankId stays 0 when the member has no ranks or the show has none.
            var newCapacity = new Capacity { RankId = 0, CapacityGroupId = 0 };

            if (firstOrDefault != null)
                newCapacity.CapacityGroupId = firstOrDefault.Id;
            else
            {
                SLHelper.ShowSimpleMessage("Geen capaciteitgroepen meer beschikbaar.", true);
                return;
            }

            if (Member.HasRanks)
                if (Singletons.BoxOfficeManagerInstance.CurrentSelectedShow.Ranks.Any())
                {
                    newCapacity.RankId = Singletons.BoxOfficeManagerInstance.CurrentSelectedShow.Ranks[0].Id;
                }

            // Inserting at Count appends the row at the end of the grid.
            _loadedCapacityGroup.Insert(_loadedCapacityGroup.Count, newCapacity);
        }

        private void BtnRemoveClick(object pPsender, RoutedEventArgs pE)
        {
            // The helper runs before SelectedItem is read; removing null or an item that is not in
            // the collection changes nothing.
            SLHelper.SelectItemInGridOnButtonClick(pE);
            _loadedCapacityGroup.Remove(gvCapacities.SelectedItem as Capacity);
        }

        private void GridCalculateAggregates()
        {
            // Recomputes the grid aggregates; this is called when an edited element loses focus,
            // so totals follow the edits.
            gvCapacities.CalculateAggregates();
        }

        public override void DoInits()
        {
            // The rank column is only ever made visible here; without ranks it keeps the
            // visibility it was declared with.
            var col = this.gvCapacities.Columns["RankColumn"];
            if (col != null)
                if (Member.HasRanks)
                    col.IsVisible = true;

            // Simple capacity-and-price mode hides both the remove column and the add button, so
            // the row set cannot change.
            var colRemove = gvCapacities.Columns["RemoveColumn"];
            if (colRemove != null)
                if (Member.HasSimpleCapacityAndPrices)
                    colRemove.IsVisible=false;
            if(Member.HasSimpleCapacityAndPrices)
            {
                _btnAddOrderTransaction.Visibility = Visibility.Collapsed;
            }

            PopInBaseInstance.Validating += ValidateAndSave;
        }

        private void SaveChanges()
        {
            BoxOfficeService.SetCapacities(BoxOfficeManager.CurrentSelectedShow.Id, _loadedCapacityGroup.ToList())
                            .ExecuteServerFunction(true)
                            .Subscribe(pServerResult =>
                                       {
                                           if (pServerResult.Notification != NotificationType.Success)
                                           {
                                               SLHelper.ShowSimpleMessage("Er is een fout opgetreden: " + pServerResult.Message, true);
                                               return;
                                           }

                                           if (OnSaved != null) OnSaved.OnNext(true);
                                       }
                            );
        }

        private void UIElementRAD_OnLostFocus(object pSender, RoutedEventArgs pE)
        {
            GridCalculateAggregates();
        }

        private void ValidateAndSave(out bool pResult)
        {
            // pResult stays true unless a duplicate or the row limit is found. When the total
            // changed, it is still true while the confirmation dialog is open, and the save
            // happens later in the dialog callback. For example, rows (group 4, rank 1), (4, 1)
            // and (4, 2) give key (4, 1) a count of 2, so validation is rejected.
            pResult = true;

            //Check double groups

            if (_loadedCapacityGroup
                .GroupBy(x => new { x.CapacityGroupId, x.RankId })
                .Select(groupedCapRanks => new { groupedCapRanks.Key.CapacityGroupId, groupedCapRanks.Key.RankId, count = groupedCapRanks.Count() })
                .Where(x => x.count > 1).Any())
            {
                SLHelper.ShowSimpleMessage("Er zijn geen dubbele capaciteitgroepen mogelijk.", true);
                pResult = false;
                return;
            }
            //max rows validation
            if (_loadedCapacityGroup.Count > 30)
            {
                SLHelper.ShowSimpleMessage("Er zijn maximaal 30 rangen mogelijk.", true);
                pResult = false;
                return;
            }

            // For example, a start total of 100 and edited rows summing to 80 produce the
            // "smaller" confirmation text.
            _endTotal = _loadedCapacityGroup.Sum(x => x.Count);

            if (_endTotal != _startTotal)
            {
                var ensureDialog = new DialogParameters
                                   {
                                       Header = "Zeker weten?",
                                       OkButtonContent = "Doorgaan",
                                       CancelButtonContent = "Afbreken",
                                       Content = _endTotal < _startTotal ? "De totale capaciteit is kleiner geworden." : "De totale capaciteit is groter geworden.",
                                   };

                ensureDialog.Closed += (pO, pEventArgs) =>
                                       {
                                           // DialogResult is nullable; only an explicit true
                                           // saves, while cancelling or closing the dialog
                                           // discards nothing and saves nothing.
                                           if (pEventArgs.DialogResult == true)
                                           {
                                               SaveChanges();
                                           }
                                       };

                RadWindow.Confirm(ensureDialog);
            }
            else
            {
                // With an unchanged total, the save runs at once without asking.
                SaveChanges();
            }
        }
    }
}

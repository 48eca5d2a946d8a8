/*
 * Edits one visitor through three tabbed data forms (quick, normal and passes), each tied to a
 * view type and a form context. LoadVisitor stores the visitor and calls SetContextType, which
 * puts it on the selected tab's form and starts editing. The save button validates and commits
 * that form. The commit raises EditEnding, which copies the client into an entity and pushes it
 * through _updateVisitor to the save pipeline built in the constructor. That pipeline adds
 * interests and characteristics, calls the service and publishes the saved id on VisitorIsUpdated.
 * Field generation hides or replaces fields by form context and member settings, and a converter
 * maps a pass's expired flag to display values.
 */
#region

using System;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using NormeVan;
using NormeVan.Model;
using NormeVan.Views.UserControls.Printing;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.DataForm;
using Label = Telerik.Windows.Controls.Label;

#endregion

namespace BoxOffice.SL.Views
{
    public partial class UCVisitor : BaseUsercontrol
    {
        /// <summary>
        /// Carries the entity built in RadDataFormVisitorOnEditEnding to the save subscription set
        /// up in the constructor, so every committed edit takes the same save path.
        /// </summary>
        private readonly Subject<Visitor> _updateVisitor = new Subject<Visitor>();
        /// <summary>
        /// The visitor shown on the selected form. SetContextType and the field generator read it
        /// without a null check, so LoadVisitor is expected to set it first.
        /// </summary>
        private VisitorClient _currentVisitorClient;
        /// <summary>
        /// Set from the selected tab in SetContextType; it decides IsLightUser on save and whether
        /// the camera is shown.
        /// </summary>
        private VisitorViewType _visitorViewType;
        /// <summary>
        /// Holds the same instance as _currentVisitorClient, not a copy, so CancelEdit relies on
        /// the data form's own CancelEdit to roll back edited values before reloading it.
        /// </summary>
        private VisitorClient _orgVisitor;
        /// <summary>
        /// Makes sure tab visibility is configured only on the first Loaded event, even if the
        /// control is loaded again.
        /// </summary>
        private bool _pageIsInitialized;
        /// <summary>
        /// The form of the current tab, assigned in SetContextType; it stays null until then, and
        /// both save and cancel use it.
        /// </summary>
        private RadDataForm _selectedDataForm ;

        /// <summary>
        /// we publish the id if a visitor is updated
        /// </summary>
        public readonly Subject<int> VisitorIsUpdated = new Subject<int>();

        public UCVisitor()
        {
            InitializeComponent();
            _updateVisitor.Subscribe(pVisitor =>
            {
                // Interests and characteristics are edited in separate controls outside the data
                // form, so their selections are copied onto the entity just before it is sent.
                pVisitor.Interests = _ucInterests.SelectedValueList();
                pVisitor.Characteristics = _ucCharacteristics.SelectedValueList();

                BoxOfficeService.UpdateVisitor(pVisitor)
                    .ExecuteServerFunction(true)
                    .Subscribe(pE =>
                    {
                        // Only a Warning result counts as failure; any other notification type is
                        // treated as a successful save.
                        if (pE.Notification == NotificationType.Warning)
                        {
                            if (pE.HasMessage)
                            {
                                PushStandardNotification(pE.Message, pE.Notification);
                            }
                            else
                            {
                                // Fallback text ("an error has occurred") for a server warning
                                // that carries no message of its own.
                                PushStandardNotification("Er heeft een fout plaatsgevonden.", NotificationType.Warning);
                            }
                        }
                        else
                        {
                            // On success the saved id is published first so listeners can refresh,
                            // then the user is notified and any running camera is released.
                            VisitorIsUpdated.OnNext(pE.VisitorId);

                            PushStandardNotification("Bezoeker opgeslagen", pE.Notification);
                            CloseDownAndHideCamera();
                        }
                    });
            });

            //Btns
            btnSaveVisitor.Click += (pSender, pArgs) => ValidateAndDoUpdate();
            // Reverts to the visitor last passed to LoadVisitor.
            btnCancelVisitor.Click += (object pO, RoutedEventArgs pEventArgs) => CancelEdit();
            
            // The history window is driven by BoxOfficeManager.CurrentSelectedVisitor, not by the
            // edited client; EnableDisableButtons enables this button only when that visitor
            // exists and has a non-zero Id.
            btnToggleVisitorHistory.Click += (pSender, pArgs) =>
            {
                var userControl = new UCHistoryTransactions();
                userControl.GetOrderHistory(BoxOfficeManager.CurrentSelectedVisitor.Id);
                userControl.ShowWindow(650, -1, true);
            };

            // Tab visibility is set once, but button enablement is refreshed on every load because
            // the selected visitor may have changed in between.
            Loaded += (pSender, pArgs) =>
            {
                if (!_pageIsInitialized)
                {
                    this.SetVisitorInputPossiblityVisiblity(); 
                }

                this.EnableDisableButtons();

                _pageIsInitialized = true;
            };
           
        }

        /// <summary>
        /// Reads Member.VisitorTabs as a comma- or semicolon-separated list of the names "snel",
        /// "normaal" and "pas", matched case-insensitively after trimming. Example: "Normaal; pas"
        /// collapses all three tabs, then shows normal and passes, and index 1 is selected. Unknown
        /// names are ignored. When the setting is blank, the tabs keep their XAML visibility.
        /// Indexes 0, 1 and 2 match the cases in SetContextType.
        /// </summary>
        private void SetVisitorInputPossiblityVisiblity()
        {
            if (!string.IsNullOrWhiteSpace(Member.VisitorTabs))
            {
                var tabs = Member.VisitorTabs.Split(new[] { ",", ";" }, StringSplitOptions.RemoveEmptyEntries);
                _tabNormal.Visibility = Visibility.Collapsed;
                _tabPasses.Visibility = Visibility.Collapsed;
                _tabQuick.Visibility = Visibility.Collapsed;

                foreach (var tab in tabs)
                {
                    var tabName = tab.Trim().ToLower();
                    if (tabName == "snel")
                    {
                        _tabQuick.Visibility = Visibility.Visible;
                    }
                    else if (tabName == "normaal")
                    {
                        _tabNormal.Visibility = Visibility.Visible;
                    }
                    else if (tabName == "pas")
                    {
                        _tabPasses.Visibility = Visibility.Visible;
                    }
                }
               
            }

            // The first visible tab in the order quick, normal is selected; if neither is visible,
            // index 2 is chosen even when the passes tab is collapsed too.
            if (_tabQuick.Visibility == Visibility.Visible)
            {
                 //set default selection index
                _tabControlVisitor.SelectedIndex = 0;
            }
            else if (_tabNormal.Visibility == Visibility.Visible)
            {
                 //set default selection index
                _tabControlVisitor.SelectedIndex = 1;
            }
            else
            {
                 //set default selection index
                _tabControlVisitor.SelectedIndex = 2;
            }
         
        }

        private void EnableDisableButtons()
        {
            // disable the history button if no visitor is selected or the visitor is new
            btnToggleVisitorHistory.IsEnabled = BoxOfficeManager.CurrentSelectedVisitor != null && BoxOfficeManager.CurrentSelectedVisitor.Id != 0;
        }

        /// <summary>
        /// Skipped when the member defines no interests or no visitor is loaded; the first argument
        /// is true only for a visitor not yet saved (Id 0).
        /// </summary>
        private void BindInterests()
        {
            if (Member.VisitorInterests != null && _currentVisitorClient != null)
            {
                _ucInterests.Bind(_currentVisitorClient.Id == 0, Member.VisitorInterests.ToList(), _currentVisitorClient.Interests);
            }
        }

        /// <summary>
        /// Builds a flat DataItem list whose ParentId values let the control form a hierarchy. Each
        /// item starts checked from IsDefaultChecked, and the visitor's own characteristics are
        /// passed separately. The control is editable only for users in the category-management
        /// role.
        /// </summary>
        private void BindCharacteristics()
        {
            if (Member.VisitorCharacteristics != null && _currentVisitorClient != null)
            {
                var hasEditRights = Account.IsInRole(Rollen.BEZOEKER_BEHEER_SLUIT_CATEGORIEN);
                _ucCharacteristics.IsEnabled = hasEditRights;
                var dataSource = new DataItemCollection();
                foreach (var characteristic in Member.VisitorCharacteristics)
                {
                    dataSource.Add(new DataItem
                    {
                        Id = characteristic.Id,
                        ParentId = characteristic.ParentId,
                        Text = characteristic.Label,
                        IsChecked = characteristic.IsDefaultChecked
                    });
                }
                _ucCharacteristics.Bind(_currentVisitorClient.Id == 0, dataSource, _currentVisitorClient.Characteristics);
            }
        }

        /// <summary>
        /// CommandParameter holds the pass id. The display name is looked up in the selected
        /// visitor's passes: SingleOrDefault yields null when no pass matches and throws if two
        /// passes share the id.
        /// </summary>
        private void BtnTempPassClick(object pSender, RoutedEventArgs pE)
        {
            var pa = new UcPassPrinting(null);
            var hb = pSender as HyperlinkButton;
            if (hb != null)
            {
                var passId = Convert.ToInt32(hb.CommandParameter);
                pa.TempPassId = passId;
                pa.TempPassname = BoxOfficeManager.CurrentSelectedVisitor.Passes.Where(x => x.Id == passId).Select(x => x.DisplayText).SingleOrDefault();
                pa.ShowWindow(-1, -1, true);
            }
        }

        private void LblPasses_OnClick(object pSender, RoutedEventArgs pE)
        {
            SLHelper.ShowPassEdit(pSender as HyperlinkButton);
        }

        /// <summary>
        /// A null argument becomes a blank VisitorClient (Id 0), so the forms show an empty
        /// new-visitor entry. The form context is set before the characteristics, passes and
        /// interests are bound.
        /// </summary>
        public void LoadVisitor(VisitorClient pVisitor)
        {
           
            this.EnableDisableButtons();

            if (pVisitor == null)
            {
                pVisitor = new VisitorClient();
            }

            //store original object so I can cancel my changes
            _orgVisitor = pVisitor;
            _currentVisitorClient = new VisitorClient();
            _currentVisitorClient = pVisitor;

            // Binds the visitor to the form of whichever tab is currently selected.
            SetContextType();
          
            BindCharacteristics();
            BindPasses();
            BindInterests();
        }

        /// <summary>
        /// Needs _selectedDataForm to be set, which happens once SetContextType has run for a
        /// selected tab.
        /// </summary>
        public void CancelEdit()
        {
            // reset current entrance access
            _selectedDataForm.CancelEdit();

            // reload org object
            LoadVisitor(_orgVisitor);
        }

        /// <summary>
        /// Validation failure leaves the form in edit mode. On success, committing raises
        /// EditEnding, which starts the actual save; the click handler ignores the returned flag.
        /// </summary>
        private bool ValidateAndDoUpdate()
        {
            //start validation
            if (!_selectedDataForm.ValidateItem())
            {
                return false; //fail
            }

            // Set before the commit so the entity copied in EditEnding carries it: only the quick
            // tab saves a light user.
            _currentVisitorClient.IsLightUser = _visitorViewType == VisitorViewType.Light;

            // Committing is what raises EditEnding with EditAction.Commit and so feeds
            // _updateVisitor.
            _selectedDataForm.CommitEdit(false);
            return true; //success
        }

        private void ShowHideSpecialFieldsOnFieldType()
        {
            switch (_visitorViewType)
            {
                case VisitorViewType.MembershipOrNormal:
                    CloseDownAndHideCamera();
                    break;
                case VisitorViewType.Light:
                  CloseDownAndHideCamera();
                    break;
                case VisitorViewType.WithPasses:
                    StartAndShowCamera();
                    break;
            }

            //standard hide
            _ucInterests.Visibility = Visibility.Collapsed;
            _ucCharacteristics.Visibility = Visibility.Collapsed;

            //attribute visiblity
            var columnAttribute =
           typeof (VisitorClient).GetProperty("Characteristics").GetCustomAttributes(typeof (FormContextFieldNameAttribute), false).FirstOrDefault() as
           FormContextFieldNameAttribute;

            if (columnAttribute != null && columnAttribute.IsVisibleForFormTypeContext("Characteristics", _currentVisitorClient.CurrentVisitorFormContext))
            {
                _ucCharacteristics.Visibility = Visibility.Visible;
            }
            //attribute visiblity
            columnAttribute =
           typeof(VisitorClient).GetProperty("Interests").GetCustomAttributes(typeof(FormContextFieldNameAttribute), false).FirstOrDefault() as
           FormContextFieldNameAttribute;

            if (columnAttribute != null && columnAttribute.IsVisibleForFormTypeContext("Interests", _currentVisitorClient.CurrentVisitorFormContext))
            {
                _ucInterests.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Any existing camera is closed first, so at most one capture control sits in the canvas;
        /// the new one is given the current visitor.
        /// </summary>
        public void StartAndShowCamera()
        {
            // camera
            CloseDownAndHideCamera();
            CameraCanvas.Children.Add(new UcCamera(_currentVisitorClient));
            CameraCanvas.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Does nothing when the canvas is empty. Otherwise it releases the capture source of the
        /// first child before clearing, so the device is freed and not just hidden.
        /// </summary>
        public void CloseDownAndHideCamera()
        {
            if (CameraCanvas.Children.Count > 0)
            {
                CameraCanvas.Visibility = Visibility.Collapsed;
                var cc = CameraCanvas.Children[0] as UcCamera;
                if (cc != null)
                {
                    cc.CloseCaptureSource();
                }
                CameraCanvas.Children.Clear();
            }
        }

        /// <summary>
        /// Each field starts visible and is collapsed when its attribute excludes the current form
        /// context; fields that stay visible get custom handling by lower-cased property name. The
        /// blacklist check runs afterwards whatever the context, and every surviving field swallows
        /// left-button presses and takes the normal form's MaxWidth.
        /// </summary>
        private void RadDataForm1AutoGeneratingField(object pSender, AutoGeneratingFieldEventArgs pE)
        {
            var columnAttribute =
                typeof (VisitorClient).GetProperty(pE.PropertyName).GetCustomAttributes(typeof (FormContextFieldNameAttribute), false).FirstOrDefault() as
                FormContextFieldNameAttribute;
            pE.DataField.Visibility = Visibility.Visible;

            if (columnAttribute != null && !columnAttribute.IsVisibleForFormTypeContext(pE.PropertyName, _currentVisitorClient.CurrentVisitorFormContext))
            {
                pE.DataField.Visibility = Visibility.Collapsed;
            }
            else
            {
                switch (pE.PropertyName.ToLower())
                {
                    // With postal code lookup, zip code and house number get positions 19 and 20
                    // so they appear next to each other.
                    case "zipcode":
                        if (Member.HasPostalCodeLookup)
                        {
                            pE.Order = 19;
                        }

                        break;
                    case "housenumber":
                        if (Member.HasPostalCodeLookup)
                        {
                            pE.Order = 20;
                        }

                        break;
                    // Member.UseNewGenderField decides which of gender and gender2 is shown:
                    // exactly one of the two fields appears.
                    case "gender":
                        if (Member.UseNewGenderField)
                        {
                            pE.DataField.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            // True means "Man" and false "Vrouw". Custom content is not bound, so
                            // clicks write straight back to the client.
                            var ucbGen = new UcBoolean(_currentVisitorClient.Gender) { TrueLabel = "Man", FalseLabel = "Vrouw" };
                            ucbGen.OnRadioClick +=
                                pIsChecked => { _currentVisitorClient.Gender = pIsChecked; };
                            pE.DataField.Content = ucbGen;
                        }

                        break;
                    case "gender2":
                        if (!Member.UseNewGenderField)
                        {
                            pE.DataField.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            var ucbGen2 = new ucGender(_currentVisitorClient.Gender2);

                            ucbGen2.BuildGenderList(BoxOfficeManager.GenderMappings);
                            ucbGen2.OnChange +=
                                visitorGenderValue => { _currentVisitorClient.Gender2 = visitorGenderValue; };
                            pE.DataField.Content = ucbGen2;
                        }

                        break;
                    // A new visitor gets an empty label and empty content; an existing one shows
                    // the date in the "g" format (short date and short time of the current
                    // culture).
                    case "datetimemodified":
                        var modifiedDate = string.Empty;

                        //New Visitor
                        if (_currentVisitorClient.Id == 0)
                        {
                            pE.DataField.Label = string.Empty;
                        }
                        else
                        {
                            modifiedDate = string.Format("{0:g}", _currentVisitorClient.DateTimeModified);
                        }
                        pE.DataField.Content = new Label { Content = modifiedDate };
                        break;
                    // Same pattern as the modified date: hidden text for a new visitor, the
                    // numeric id otherwise.
                    case "id":
                        var id = string.Empty;

                        //New Visitor
                        if (_currentVisitorClient.Id == 0)
                        {
                            pE.DataField.Label = string.Empty;
                        }
                        else
                        {
                            id = Convert.ToString(_currentVisitorClient.Id);
                        }
                        pE.DataField.Content = new Label { Content = id };
                        break;
                    case "onmailinglist":
                        var ucbMailingList = new UcBoolean(_currentVisitorClient.OnMailingList);
                            ucbMailingList.OnRadioClick +=
                                pIsChecked => { _currentVisitorClient.OnMailingList = pIsChecked; };
                        pE.DataField.Content = ucbMailingList;

                        break;
                    case "notes":
                        var ucMultiLine = new UcMultiLine(_currentVisitorClient.Notes) { Margin = new Thickness(0, 0, 0, 5) };
                        ucMultiLine.OnTextChanged +=
                            pText => { _currentVisitorClient.Notes = pText; };

                        pE.DataField.Content = ucMultiLine;
                        break;

                    // For a saved visitor (Id > 0) the field is replaced by a disabled one that
                    // keeps the label and shows "Al ingevuld" (already filled in), so the stored
                    // password is neither shown nor editable; a new visitor keeps the generated
                    // input.
                    case "password":
                        if (_currentVisitorClient != null)
                        {
                            // Replace DataField for new one (and follow the others settings)
                            if (_currentVisitorClient.Id > 0)
                            {
                                var label = pE.DataField.Label;
                                pE.DataField = new DataFormDataField {Label = label, IsEnabled = false};
                                pE.DataField.Content = new Label {VerticalAlignment = VerticalAlignment.Top, Content = "Al ingevuld", FontStyle = FontStyles.Italic };
                            }
                        }
                        break;
                    // Keeps the photo in sync both ways: clearing in the control nulls the
                    // client's photo, and OnPhotoAssigned on the client pushes a newly assigned
                    // photo into the control.
                    case "photo":
                        var ucPhotoPictureControl = new UcPhotoPicture(_currentVisitorClient.Photo);
                       
                        ucPhotoPictureControl.OnPhotoCleared += () => { _currentVisitorClient.Photo = null; };
                       
                        _currentVisitorClient.OnPhotoAssigned += () => ucPhotoPictureControl.PhotoPicture = _currentVisitorClient.Photo;
                        
                        pE.DataField.Content = ucPhotoPictureControl;
                        break;
                }
            }

         
            //do special onBlackList check
            if (Member.HasBlackList == false)
            {
                // Without a blacklist the three blacklist fields are cancelled, not just
                // collapsed, so they are never generated.
                if (pE.PropertyName.ToLower() == "onblacklist" || pE.PropertyName.ToLower() == "blacklistnotes" ||
                    pE.PropertyName.ToLower() == "blacklistenddate")
                {
                    pE.Cancel = true;
                }
            }

            // Marks left-button presses as handled so they stop at the field instead of bubbling
            // further.
            if (pE.DataField != null)
            {
                pE.DataField.MouseLeftButtonDown += (p, pArgs) => pArgs.Handled = true;
                pE.DataField.MaxWidth = _radDataFormNormalVisitor.MaxWidth;
            }
        }

        /// <summary>
        /// Only a commit saves; a cancelled edit ends here without any call. The client is
        /// converted with CopyPropertiesToEntity before it is published.
        /// </summary>
        private void RadDataFormVisitorOnEditEnding(object pSender, EditEndingEventArgs pE)
        {
            if (pE.EditAction == EditAction.Commit)
            {
                var visitor = _currentVisitorClient.CopyPropertiesToEntity();
                _updateVisitor.OnNext(visitor);
            }
        }

        /// <summary>
        /// Marking the event handled stops the selection change from bubbling to parent tab
        /// controls; the visitor is then rebound to the newly selected tab's form.
        /// </summary>
        private void _tabControlVisitor_OnSelectionChanged(object pSender, RadSelectionChangedEventArgs pE)
        {
            pE.Handled = true;
            SetContextType();
        }

        /// <summary>
        /// Index -1 means no tab is selected, and nothing changes. All three forms are cleared so
        /// only the selected one holds the visitor. The form context is assigned before CurrentItem
        /// because RadDataForm1AutoGeneratingField decides field visibility from it. BeginEdit then
        /// opens editing, and leftover validation errors from a previous tab are cleared.
        /// </summary>
        private void SetContextType()
        {
            if (_tabControlVisitor.SelectedIndex == -1) return;

            _radDataFormQuickVisitor.CurrentItem = null;
            _radDataFormNormalVisitor.CurrentItem = null;
            _radDataFormPassVisitor.CurrentItem = null;
            switch (_tabControlVisitor.SelectedIndex)
            {
                   
                case 0:
                    _visitorViewType = VisitorViewType.Light;
                    _selectedDataForm = _radDataFormQuickVisitor;
                    _currentVisitorClient.CurrentVisitorFormContext =
                        BoxOfficeManager.VisitorFormContexts.BoxOfficeSnel;
                    break;
                    
                case 1:
                    _visitorViewType = VisitorViewType.MembershipOrNormal;
                    _selectedDataForm = _radDataFormNormalVisitor;
                    _currentVisitorClient.CurrentVisitorFormContext =
                        BoxOfficeManager.VisitorFormContexts.BoxOfficeNormal;
                    break;
                case 2:
                    _visitorViewType = VisitorViewType.WithPasses;
                    _selectedDataForm = _radDataFormPassVisitor;
                    _currentVisitorClient.CurrentVisitorFormContext =
                        BoxOfficeManager.VisitorFormContexts.BoxOfficePas;
                    break;
            }

            _selectedDataForm.CurrentItem = _currentVisitorClient;
            ShowHideSpecialFieldsOnFieldType();
            //reset form
            _selectedDataForm.BeginEdit();
            
            if (_selectedDataForm.ValidationSummary != null && _selectedDataForm.ValidationSummary.Errors != null)
            {
                _selectedDataForm.ValidationSummary.Errors.Clear();
            }
            _radDataFormQuickVisitor.Focus();
        }

        /// <summary>
        /// De passen van de bezoeker
        /// </summary>
        private void BindPasses()
        {
            // With no visitor both the source and the panel are cleared; the panel is shown only
            // when there is at least one pass.
            var lPasses = _currentVisitorClient == null ? null : _currentVisitorClient.Passes;
            _passesItemsControl.ItemsSource = lPasses;
            _spPasses.Visibility = lPasses != null && lPasses.Any() ? Visibility.Visible : Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Maps a pass's expired flag to the display values SLHelper.PasExpired and
    /// SLHelper.PasNotExpired. A null value gives null, and Convert.ToBoolean accepts booleans and
    /// strings such as "True" or "False" but throws on other text.
    /// </summary>
    public class PasExpiredConverter : IValueConverter
    {
        object IValueConverter.Convert(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            if (pValue == null) return null;

            if (System.Convert.ToBoolean(pValue))
            {
                return SLHelper.PasExpired;
            }
            return SLHelper.PasNotExpired;
        }

        /// <summary>
        /// Conversion runs one way only, so the converter suits OneWay bindings.
        /// </summary>
        object IValueConverter.ConvertBack(object pValue, Type pTargetType, object pParameter, CultureInfo pCulture)
        {
            throw new NotSupportedException();
        }
    }
}

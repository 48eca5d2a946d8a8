// Stand-in for Telerik UI for Silverlight: RadDataForm. Given a CurrentItem it makes a field per public property
// (AutoGeneratingField lets the view change, replace, order or drop each one), edits the item through the
// fields' editors, validates it by its data annotations, and commits (EditEnding) or cancels the edit (restoring
// the values of before BeginEdit, or through IEditableObject).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.Data.DataForm;

namespace Telerik.Windows.Controls.Data.DataForm
{
    /// <summary>
    /// Builds editable fields for one object and runs its edit cycle. GenerateFields reflects the
    /// public properties, lets AutoGeneratingField adjust each field, orders the fields by Order
    /// and gives each the item as DataContext. BeginEdit snapshots the writable values unless the
    /// item is an IEditableObject, and ValidateItem pushes text-box input into the item before it
    /// checks the data annotations. DataFormCommandButtonsVisibility has only None here, while the
    /// library's flags enum also has Add, Edit, Delete, Commit, Cancel, Navigation and All.
    /// </summary>
    public enum DataFormCommandButtonsVisibility
    {
        None
    }

    public enum EditAction
    {
        Commit,
        Cancel
    }

    public class AutoGeneratingFieldEventArgs : EventArgs
    {
        internal AutoGeneratingFieldEventArgs(string propertyName, Type propertyType, DataFormDataField dataField, int order)
        {
            PropertyName = propertyName;
            PropertyType = propertyType;
            DataField = dataField;
            Order = order;
        }

        public string PropertyName { get; }
        public Type PropertyType { get; }
        public DataFormDataField DataField { get; set; }
        public int Order { get; set; }
        public bool Cancel { get; set; }
    }

    public class EditEndingEventArgs : EventArgs
    {
        internal EditEndingEventArgs(EditAction editAction) { EditAction = editAction; }

        public EditAction EditAction { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>A field of a data form: its label and its editor (the content).</summary>
    public class DataFormDataField : ContentControl
    {
        public DataFormDataField() { IsTabStop = false; }

        public object Label { get; set; }
        public Binding DataMemberBinding { get; set; }
        public bool IsReadOnly { get; set; }

        protected override string HostText => Label?.ToString();
    }

    /// <summary>The validation errors of the item of a data form.</summary>
    public class DataFormValidationSummary : Control
    {
        public DataFormValidationSummary()
        {
            Visibility = Visibility.Collapsed;
            Errors.CollectionChanged += (s, e) => Visibility = Errors.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
        }

        public ObservableCollection<ValidationResult> Errors { get; } = new ObservableCollection<ValidationResult>();

        protected override string HostText => Errors.Count == 0 ? null : string.Join("; ", Errors.Select(e => e.ErrorMessage));
    }
}

namespace Telerik.Windows.Controls
{
    public class RadDataForm : Control
    {
        public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register("CurrentItem", typeof(object), typeof(RadDataForm),
            new PropertyMetadata(null, (d, e) => ((RadDataForm)d).GenerateFields()));

        private readonly List<DataFormDataField> _fields = new List<DataFormDataField>();
        private Dictionary<PropertyInfo, object> _original;

        public RadDataForm()
        {
            IsTabStop = false;
            AddLogicalChild(ValidationSummary);
        }

        public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
        public bool AutoGenerateFields { get; set; } = true;
        public DataFormCommandButtonsVisibility CommandButtonsVisibility { get; set; }
        public DataFormValidationSummary ValidationSummary { get; } = new DataFormValidationSummary();

        public event EventHandler<AutoGeneratingFieldEventArgs> AutoGeneratingField;
        public event EventHandler<EditEndingEventArgs> EditEnding;

        #region Fields
        private void GenerateFields()
        {
            foreach (var field in _fields) RemoveLogicalChild(field);
            _fields.Clear();
            _original = null;
            ValidationSummary.Errors.Clear();
            var item = CurrentItem;
            if (item == null || !AutoGenerateFields) return;
            var generated = new List<(int Order, DataFormDataField Field)>();
            int position = 0;
            foreach (var property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var display = property.GetCustomAttribute<DisplayAttribute>(true);
                if (display?.GetAutoGenerateField() == false || property.GetCustomAttribute<BrowsableAttribute>(true)?.Browsable == false) continue;
                var field = new DataFormDataField
                {
                    Label = display?.GetName() ?? property.Name,
                    DataMemberBinding = new Binding(property.Name) { Mode = BindingMode.TwoWay },
                    IsReadOnly = !property.CanWrite || property.GetCustomAttribute<ReadOnlyAttribute>(true)?.IsReadOnly == true
                                 || property.GetCustomAttribute<EditableAttribute>(true)?.AllowEdit == false
                };
                var args = new AutoGeneratingFieldEventArgs(property.Name, property.PropertyType, field, display?.GetOrder() ?? position);
                position++;
                AutoGeneratingField?.Invoke(this, args);
                if (args.Cancel || args.DataField == null) continue;
                if (args.DataField.Content == null && args.DataField.DataMemberBinding != null)
                    args.DataField.Content = CreateEditor(property, args.DataField);
                generated.Add((args.Order, args.DataField));
            }
            foreach (var (_, field) in generated.OrderBy(g => g.Order))
            {
                field.DataContext = item;
                _fields.Add(field);
                AddLogicalChild(field);
            }
        }

        /// <summary>The editor of a field: a check box for yes/no, a date picker for dates, a combo box for choices, else a text box.</summary>
        private static UIElement CreateEditor(PropertyInfo property, DataFormDataField field)
        {
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            Control editor;
            DependencyProperty target;
            if (type == typeof(bool)) { editor = new CheckBox(); target = System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty; }
            else if (type == typeof(DateTime)) { editor = new RadDateTimePicker(); target = RadDateTimePicker.SelectedValueProperty; }
            else if (type.IsEnum) { editor = new RadComboBox { ItemsSource = Enum.GetValues(type) }; target = System.Windows.Controls.Primitives.Selector.SelectedItemProperty; }
            else { editor = new TextBox { IsReadOnly = field.IsReadOnly }; target = TextBox.TextProperty; }
            editor.Name = property.Name;
            editor.IsEnabled = !field.IsReadOnly || editor is TextBox;
            editor.SetBinding(target, field.IsReadOnly ? new Binding(field.DataMemberBinding.Path.Path) : field.DataMemberBinding);
            return editor;
        }

        /// <summary>Pushes what was typed into the editors to the item.</summary>
        private void UpdateSources()
        {
            foreach (var box in _fields.Select(f => f.Content).OfType<TextBox>())
                box.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
        }
        #endregion

        #region Editing
        public bool BeginEdit()
        {
            var item = CurrentItem;
            if (item == null) return false;
            if (item is IEditableObject editable) editable.BeginEdit();
            else _original = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                 .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                                 .ToDictionary(p => p, p => p.GetValue(item));
            return true;
        }

        /// <summary>
        /// This stub does not raise EditEnding on a cancel, so EditAction.Cancel is never seen
        /// here; RadDataForm raises EditEnding with EditAction.Cancel as well.
        /// </summary>
        public bool CancelEdit()
        {
            var item = CurrentItem;
            if (item == null) return false;
            if (item is IEditableObject editable) editable.CancelEdit();
            else if (_original != null)
                foreach (var pair in _original) pair.Key.SetValue(item, pair.Value);
            _original = null;
            ValidationSummary.Errors.Clear();
            GenerateFields();
            return true;
        }

        /// <summary>Validates the item and, when valid, ends the edit: EditEnding (Commit) may still cancel it.</summary>
        public bool CommitEdit(bool exitEditMode = true)
        {
            // The exitEditMode argument is ignored in this stub; in RadDataForm, a false value
            // commits the values but keeps the form in edit mode.
            var item = CurrentItem;
            if (item == null || !ValidateItem()) return false;
            var args = new EditEndingEventArgs(EditAction.Commit);
            EditEnding?.Invoke(this, args);
            if (args.Cancel) return false;
            if (item is IEditableObject editable) editable.EndEdit();
            _original = null;
            return true;
        }

        /// <summary>Checks the item's data annotations; the errors go to the validation summary.</summary>
        public bool ValidateItem()
        {
            UpdateSources();
            ValidationSummary.Errors.Clear();
            var item = CurrentItem;
            if (item == null) return true;
            var results = new List<ValidationResult>();
            var valid = Validator.TryValidateObject(item, new ValidationContext(item), results, true);
            foreach (var result in results) ValidationSummary.Errors.Add(result);
            return valid;
        }
        #endregion
    }
}

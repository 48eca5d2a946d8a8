/*
 * Declares read-only contracts for checkbox entries, a hierarchical variant that adds a parent id,
 * and settable notification items, plus the notification kinds they carry.
 */
using System;

namespace NormeVan
{
    public interface ICheckboxList
    {
        int CheckBoxId { get; }
        string Label { get; }
        bool IsDefaultChecked { get; }
    }

    /// <summary>
    /// Any IHierarchical is also an ICheckboxList, so it can be passed wherever the flat interface
    /// is expected.
    /// </summary>
    public interface IHierarchical : ICheckboxList
    {
        int ParentId { get; }
    }

    public interface INotificationItem
    {
        string Message { get; set; }
        NotificationType NotificationType { get; set; }
        String HelperNavigateUrl { get; set; }
    }

    public enum NotificationType
    {
        Critical,
        Severe,
        Error,
        Warning,
        Information,
        ErrorPopup,
        InformationPopUp,
        Confirmation,
        None,
        Success,
        Info,
        Message,
        FirstUse,
        System,
        Errors,
        ErrorMessage,
        WarningMessage,
        AccessDenied,
        Mandatory,
        Neutral
    }
}

/*
 * Field visibility flags where Required (3) includes the Visible bit (1).
 */
using System;
using System.ComponentModel.DataAnnotations;



namespace NormeVan
{
    [Flags]
    public enum FormFieldStatus
    {
        Hidden = 0,
        Visible = 1,
        Required = 3
    }
}

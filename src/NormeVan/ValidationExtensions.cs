using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace NormeVan
{
    /// <summary>
    /// Attribuut om bij validatie van het formulier in de visitorclient naar de waarde van een eigenschap binnen de pValidationContext aan de hand van een navigatie eigenschap in de gebruikte visitorclient te bepalen
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FormContextFieldNameAttribute : ValidationAttribute
    {
        public readonly string FormContextFieldName;

        /// <summary>
        /// De waarde voor de naam van de eigenschap binnen de gebruikte formulier context [de navigatie eigenschap in de visitorclient]
        /// </summary>
        /// <param name="pFormContextFieldName">Propertynaam van de waarde van het formulier type in de context/visitorclient</param>
        public FormContextFieldNameAttribute(string pFormContextFieldName)
        {
            FormContextFieldName = pFormContextFieldName;
        }

        /// <summary>
        /// This always succeeds. The attribute only carries FormContextFieldName for
        /// ValidationPossibilityAttribute and visibility checks.
        /// </summary>
        protected override ValidationResult IsValid(object pValue, ValidationContext pValidationContext)
        {
            return ValidationResult.Success;
        }

        /// <summary>
        /// Is het veld zichtbaar voor het geselecteerde formulier type binnen de context
        /// </summary>
        /// <param name="pNameOfField">Naam van het veld</param>
        /// <param name="pVisitorFormContext">De verstuurde visitorclient context</param>
        /// <returns>Is op true wanneer het veld zichtbaar is voor het geselecteerde formulier context, anders false</returns>
        public bool IsVisibleForFormTypeContext(string pNameOfField, VisitorFormContext pVisitorFormContext)
        {
            if (pVisitorFormContext == null) return false;
            // A null property value converts to 0, which counts as not visible, the same as a
            // missing context.
            int convert = Convert.ToInt32(pVisitorFormContext.GetType().GetProperty(FormContextFieldName).GetValue(pVisitorFormContext, null));
            if (convert == 0) return false;
            return true;
        }
    }

    ///<summary>
    /// Validatie attribuut ten behoeve van het reageringsformulier
    ///</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ValidationPossibilityAttribute : RequiredAttribute
    {
        protected override ValidationResult IsValid(object pValue, ValidationContext pValidationContext)
        {
            if (pValidationContext == null)
            {
                return ValidationResult.Success;
            }
            // This cast only succeeds on properties of a VisitorClient. Without a current form
            // context, nothing is enforced.
            var request = (VisitorClient)pValidationContext.ObjectInstance;
            if (request == null || request.CurrentVisitorFormContext == null)
            {
                return ValidationResult.Success;
            }
            var result = (from p in request.GetType().GetProperties()
                          let attributes = p.GetCustomAttributes(typeof(FormContextFieldNameAttribute), true)
                          where p.Name == pValidationContext.MemberName
                          select new { attr = attributes, p })
                          .Select(c => new { Attribute = c.attr.First() as FormContextFieldNameAttribute, c.p }).FirstOrDefault();

            if (result == null)
            {
                return ValidationResult.Success;
            }

            var formContextField = result.Attribute.FormContextFieldName;

            if (String.IsNullOrWhiteSpace(formContextField))
                return ValidationResult.Success;

            int convert = Convert.ToInt32(request.CurrentVisitorFormContext.GetType().GetProperty(formContextField).GetValue(request.CurrentVisitorFormContext, null));
            // Convert.ToString turns null into an empty string, so a null value also counts as
            // empty here.
            string conversion = Convert.ToString(pValue);

            // Only a context value of 3 makes the field mandatory. Any other value accepts an
            // empty field.
            if (convert == 3 && String.IsNullOrWhiteSpace(conversion))
                return new ValidationResult("Mag niet leeg zijn", new[] { pValidationContext.DisplayName });

            return ValidationResult.Success;
        }
    }

    /// <summary>
    /// Validatie attribuut ten behoeve van validatie als een e-mail adres
    /// </summary>
    public class ValidateAsEmailAttribute : ValidationAttribute
    {
        private Regex Regex { get; set; }

        public string Pattern
        {
            get { return "^([\\w\\!\\#$\\%\\&\\'\\*\\+\\-\\/\\=\\?\\^\\`{\\|\\}\\~]+\\.)*[\\w\\!\\#$\\%\\&\\'\\*\\+\\-\\/\\=\\?\\^\\`{\\|\\}\\~]+@((((([a-zA-Z0-9]{1}[a-zA-Z0-9\\-]{0,62}[a-zA-Z0-9]{1})|[a-zA-Z])\\.)+[a-zA-Z]{2,100})|(\\d{1,100}\\.){100}\\d{1,100}(\\:\\d{1,100})?)$"; }
        }

        public ValidateAsEmailAttribute()
        {
            // The regex is built once for each attribute instance and reused for every value it
            // validates.
            Regex = new Regex(Pattern);
        }

        protected override System.ComponentModel.DataAnnotations.ValidationResult IsValid(object value, ValidationContext pValidationContext)
        {
            var m = Convert.ToString(value, CultureInfo.CurrentCulture);

            // Empty or whitespace input passes, so whether the field is required is left to other
            // attributes.
            if (string.IsNullOrWhiteSpace(m)) return ValidationResult.Success;

            var match = Regex.Match(m);
            // $ also matches just before a trailing newline, so the index and length checks make
            // the match cover the whole string and reject such input.
            if (!match.Success || match.Index != 0 || match.Length != m.Length)
            {
                return new System.ComponentModel.DataAnnotations.ValidationResult("E-Mail is niet geldig", new[] { pValidationContext.MemberName });
            }

            return ValidationResult.Success;
        }
    }
}

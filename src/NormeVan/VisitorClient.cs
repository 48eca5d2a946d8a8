/*
 * Holds a visitor for editing in the form. Each form field carries its display name and order, and
 * most also name the form-context field that governs them, some with a validation marker as well.
 * CopyPropertiesFromEntity and CopyPropertiesToEntity move data to and from the server's Visitor
 * by reflection, matching properties by name and exact type, and copy the modification date
 * separately because the two sides name it differently. Setting Photo to a non-null value raises
 * OnPhotoAssigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using NormeVan.Model;

namespace NormeVan
{
    /// <summary>
    /// De bewerkbare kopie van een bezoeker (NormeVan.Visitor) in de kassa: de velden van het bezoekersformulier, met per veld
    /// het veld van de formuliercontext (snel / normaal / pas) dat bepaalt of het zichtbaar en verplicht is; plus passen, wallets en foto
    /// </summary>
    public class VisitorClient
    {
        #region Fields

        private byte[] _photo;

        #endregion

        /// <summary>
        /// Een nieuwe foto is aan de bezoeker gegeven (camera)
        /// </summary>
        public event Action OnPhotoAssigned;

        #region Form fields

        /// <summary>
        /// Id and DateTimeModified name no form-context field.
        /// </summary>
        [Display(Name = "Nummer", Order = 0)]
        public int Id { get; set; }

        [Display(Name = "Gewijzigd", Order = 1)]
        public DateTime? DateTimeModified { get; set; }

        [Display(Name = "Voorletters", Order = 2), FormContextFieldName("Initials"), ValidationPossibility]
        public string Initials { get; set; }

        [Display(Name = "Voornaam", Order = 3), FormContextFieldName("FirstName"), ValidationPossibility]
        public string Firstname { get; set; }

        [Display(Name = "Tussenvoegsel", Order = 4), FormContextFieldName("LastNamePrefix"), ValidationPossibility]
        public string Infix { get; set; }

        [Display(Name = "Achternaam", Order = 5), FormContextFieldName("LastName"), ValidationPossibility]
        public string Lastname { get; set; }

        /// <summary>
        /// Gender and Gender2 name the same form-context field, one as bool and one as
        /// VisitorGender; each is copied only if Visitor has a property with that exact name and
        /// type.
        /// </summary>
        [Display(Name = "Geslacht", Order = 6), FormContextFieldName("Gender")]
        public bool Gender { get; set; }

        [Display(Name = "Geslacht", Order = 7), FormContextFieldName("Gender")]
        public VisitorGender Gender2 { get; set; }

        [Display(Name = "Geboortedatum", Order = 8), FormContextFieldName("DateOfBirth"), ValidationPossibility]
        public DateTime? DateOfBirth { get; set; }

        [Display(Name = "Organisatie", Order = 9), FormContextFieldName("Organisation"), ValidationPossibility]
        public string Organisation { get; set; }

        [Display(Name = "Straat", Order = 10), FormContextFieldName("StreetName"), ValidationPossibility]
        public string Street { get; set; }

        [Display(Name = "Huisnummer", Order = 11), FormContextFieldName("HouseNumber"), ValidationPossibility]
        public string Housenumber { get; set; }

        [Display(Name = "Postcode", Order = 12), FormContextFieldName("PostalCode"), ValidationPossibility]
        public string Zipcode { get; set; }

        [Display(Name = "Plaats", Order = 13), FormContextFieldName("City"), ValidationPossibility]
        public string City { get; set; }

        /// <summary>
        /// Email is the only field that also carries ValidateAsEmail.
        /// </summary>
        [Display(Name = "E-mail", Order = 14), FormContextFieldName("Email"), ValidationPossibility, ValidateAsEmail]
        public string Email { get; set; }

        [Display(Name = "Telefoon", Order = 15), FormContextFieldName("PhoneNumber"), ValidationPossibility]
        public string Phonenumber1 { get; set; }

        [Display(Name = "Mobiel", Order = 16), FormContextFieldName("MobilePhoneNumber"), ValidationPossibility]
        public string PhoneMobile { get; set; }

        [Display(Name = "Rekeningnummer", Order = 17), FormContextFieldName("BankAccount"), ValidationPossibility]
        public string BankAccount { get; set; }

        [Display(Name = "Nieuwsbrief", Order = 18), FormContextFieldName("Newsletter")]
        public bool OnMailingList { get; set; }

        [Display(Name = "Wachtwoord", Order = 19), FormContextFieldName("Password"), ValidationPossibility]
        public string Password { get; set; }

        [Display(Name = "Notities", Order = 20), FormContextFieldName("Notes")]
        public string Notes { get; set; }

        [Display(Name = "Foto", Order = 21), FormContextFieldName("Photo")]
        public byte[] Photo
        {
            get { return _photo; }
            // A null photo is stored without raising the event; any non-null value raises it,
            // including when CopyProperties sets it from the entity, provided a handler is
            // attached at that moment.
            set
            {
                _photo = value;
                if (value != null && OnPhotoAssigned != null)
                    OnPhotoAssigned();
            }
        }

        /// <summary>
        /// The blacklist fields appear on the form but name no form-context field.
        /// </summary>
        [Display(Name = "Zwarte lijst", Order = 22)]
        public bool OnBlackList { get; set; }

        [Display(Name = "Zwarte lijst tot", Order = 23)]
        public DateTime? BlackListEndDate { get; set; }

        [Display(Name = "Reden zwarte lijst", Order = 24)]
        public string BlackListNotes { get; set; }

        #endregion

        #region Not on the form

        /// <summary>
        /// AutoGenerateField = false keeps these off the generated form; Interests and
        /// Characteristics still name form-context fields.
        /// </summary>
        [Display(AutoGenerateField = false), FormContextFieldName("Interests")]
        public IEnumerable<int> Interests { get; set; }

        [Display(AutoGenerateField = false), FormContextFieldName("Characteristics")]
        public IEnumerable<int> Characteristics { get; set; }

        [Display(AutoGenerateField = false)]
        public string Phonenumber2 { get; set; }

        [Display(AutoGenerateField = false)]
        public int CountryId { get; set; }

        [Display(AutoGenerateField = false)]
        public string InNameOf { get; set; }

        [Display(AutoGenerateField = false)]
        public int PhotoId { get; set; }

        [Display(AutoGenerateField = false)]
        public string PhotoExtension { get; set; }

        [Display(AutoGenerateField = false)]
        public bool IsLightUser { get; set; }

        [Display(AutoGenerateField = false)]
        public bool QuickVisitor { get; set; }

        [Display(AutoGenerateField = false)]
        public bool HasTicketsToCollect { get; set; }

        [Display(AutoGenerateField = false)]
        public string ScannedPasStatus { get; set; }

        /// <summary>
        /// Het formulier (snel / normaal / pas) waarin de bezoeker nu bewerkt wordt
        /// </summary>
        [Display(AutoGenerateField = false)]
        public VisitorFormContext CurrentVisitorFormContext { get; set; }

        [Display(AutoGenerateField = false)]
        public List<Passes> Passes { get; set; }

        /// <summary>
        /// De wallet-/strippenkaarten van de bezoeker
        /// </summary>
        [Display(AutoGenerateField = false)]
        public List<CardName> ElreVik { get; set; }

        #endregion

        #region Entity

        /// <summary>
        /// Neemt de gegevens over van de bezoeker zoals de server die geeft
        /// </summary>
        public void CopyPropertiesFromEntity(Visitor pVisitor)
        {
            // A null visitor leaves this copy unchanged.
            if (pVisitor == null)
                return;
            CopyProperties(pVisitor, this);
            // CopyProperties pairs only equal names, so DateModified is copied into
            // DateTimeModified here by hand.
            DateTimeModified = pVisitor.DateModified;
        }

        /// <summary>
        /// De bezoeker zoals hij naar de server gaat
        /// </summary>
        public Visitor CopyPropertiesToEntity()
        {
            // Starts from a new Visitor, so entity properties with no same-named, same-typed
            // counterpart here keep their defaults.
            Visitor lVisitor = new Visitor();
            CopyProperties(this, lVisitor);
            lVisitor.DateModified = DateTimeModified;
            return lVisitor;
        }

        /// <summary>
        /// Kopieert elke eigenschap die bezoeker en kopie gemeen hebben (zelfde naam en type)
        /// </summary>
        private static void CopyProperties(object pSource, object pTarget)
        {
            // For each public property of the target, it looks up the same name on the source and
            // skips it when that property is missing, the target is read-only or the types differ
            // (int? does not pair with int); values are assigned as they are, so lists and the
            // photo array end up shared between both objects.
            foreach (PropertyInfo lTargetProperty in pTarget.GetType().GetProperties())
            {
                PropertyInfo lSourceProperty = pSource.GetType().GetProperty(lTargetProperty.Name);
                if (lSourceProperty == null || !lTargetProperty.CanWrite || lTargetProperty.PropertyType != lSourceProperty.PropertyType)
                    continue;
                lTargetProperty.SetValue(pTarget, lSourceProperty.GetValue(pSource, null), null);
            }
        }

        #endregion
    }
}

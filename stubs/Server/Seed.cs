// Stand-in for the BoxOffice server's database: the shape of the seed file (seed.json) that the server stand-in
// loads at start. Where the client's own model classes fit, the seed holds them as they are; the records below only
// add what the server keeps beside them (passwords, prices per rank, halls, dates relative to "now").
using System.Collections.Generic;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using Newtonsoft.Json.Linq;
using NormeVan;
using NormeVan.Model;

namespace BoxOffice.Server
{
    internal sealed class Seed
    {
        public string MemberLogin { get; set; }
        public string MemberPassword { get; set; }
        public string SupportMail { get; set; }
        public ClientMember Member { get; set; }
        public List<BoxOfficeClient> BoxOffices { get; set; }
        public List<SeedAccount> Accounts { get; set; }
        public List<GenreSL> Genres { get; set; }
        public List<SeedSerie> Series { get; set; }
        public List<Rank> Ranks { get; set; }
        public List<Section> Sections { get; set; }
        public List<CapacityGroup> CapacityGroups { get; set; }
        public List<TicketCategory> TicketCategories { get; set; }
        public List<TimeSlot> TimeSlots { get; set; }
        public List<LocationOnCapacityScheme> Locations { get; set; }
        public List<SeedHall> Halls { get; set; }
        public List<SeedShow> Shows { get; set; }
        public List<SeedTicketType> TicketTypes { get; set; }
        public List<SeedPaymentType> PaymentTypes { get; set; }
        public List<HorecaCategory> ShopCategories { get; set; }
        public List<TicketType> ShopProducts { get; set; }
        public List<TicketType> ShopDiscounts { get; set; }
        public List<DallaNex.EntityFramework.Models.Package> Packages { get; set; }
        public List<Visitor> Visitors { get; set; }
        public List<SeedPass> Passes { get; set; }
        public List<PassPreCodes> PassPreCodes { get; set; }
        public List<VisitorInterest> VisitorInterests { get; set; }
        public List<VisitorCharacteristic> VisitorCharacteristics { get; set; }
        public VisitorFormContexts VisitorFormContexts { get; set; }
        public JToken GenderMappings { get; set; }
        public List<SeedCard> GiftCards { get; set; }
        public List<SeedCardType> CardTypes { get; set; }
        public List<SeedWalletProduct> WalletProducts { get; set; }
        public List<PromoCodeModel> PromoCodes { get; set; }
        public List<PostalCodeLookupAddress> Addresses { get; set; }
    }

    internal sealed class SeedAccount
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
        public bool IsSuperUser { get; set; }
        public List<Rollen> Roles { get; set; }
        /// <summary>Kassa's waarop het account mag inloggen; leeg is alle kassa's</summary>
        public List<int> BoxOfficeIds { get; set; }
    }

    internal sealed class SeedSerie
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
        public int MinimalCount { get; set; }
        public decimal DiscountPerc { get; set; }
    }

    /// <summary>Een zaal: rijen stoelen; een gat in een rij is een plek zonder stoel</summary>
    internal sealed class SeedHall
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<SeedRow> Rows { get; set; }
    }

    internal sealed class SeedRow
    {
        public string Label { get; set; }
        public int RankId { get; set; }
        public int SectionId { get; set; }
        public int Seats { get; set; }
        public List<int> Gaps { get; set; }
    }

    internal sealed class SeedShow
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public int GenreId { get; set; }
        public int SerieId { get; set; }
        /// <summary>0: geen zaal (een product zonder datum)</summary>
        public int HallId { get; set; }
        /// <summary>Dagen na vandaag</summary>
        public int Day { get; set; }
        public string Time { get; set; }
        public int Minutes { get; set; }
        public int PreShow { get; set; }
        public int Pause { get; set; }
        public int AfterShow { get; set; }
        public int TimeSlotId { get; set; }
        public string Characteristics { get; set; }
        public string Memo { get; set; }
        public string MemoFile { get; set; }
        public List<int> TicketTypeIds { get; set; }
        public List<Capacity> Capacities { get; set; }
        public ShowEvent Event { get; set; }

        /// <summary>Aanvang, bij het laden berekend uit Day en Time</summary>
        internal System.DateTime Start { get; set; }
    }

    internal sealed class SeedTicketType
    {
        public int TicketTypeId { get; set; }
        public string Name { get; set; }
        public int CapacityGroupId { get; set; }
        public int CategoryId { get; set; }
        public int TicketTypeCategoryId { get; set; }
        public int Prio { get; set; }
        public int SortOrder { get; set; }
        public decimal Tax { get; set; }
        public decimal BookingPrice { get; set; }
        public bool CapacityIsUnlimited { get; set; }
        /// <summary>Prijs per rang (rang-id als sleutel); Price geldt waar geen rangprijs is</summary>
        public Dictionary<int, decimal> Prices { get; set; }
        public decimal Price { get; set; }
        /// <summary>Alleen te koop met een actiecode met dit kenmerk</summary>
        public int KenmerkId { get; set; }
        /// <summary>Alleen te koop aan een bezoeker met een geldige pas</summary>
        public bool ForPassHolders { get; set; }
        /// <summary>Verkoop maakt een pas aan voor de bezoeker, zoveel dagen geldig</summary>
        public int PassDays { get; set; }
        public int WalletTypeId { get; set; }
    }

    internal sealed class SeedPaymentType
    {
        public PaymentTypes PaymentType { get; set; }
        public List<int> BoxOfficeIds { get; set; }
    }

    internal sealed class SeedPass
    {
        public int VisitorId { get; set; }
        public int FromDays { get; set; }
        public int ToDays { get; set; }
        public Passes Pass { get; set; }
    }

    internal sealed class SeedCard
    {
        public GiftCardKind Kind { get; set; }
        public int ValidDays { get; set; }
        public GiftCardInfo Card { get; set; }
    }

    internal sealed class SeedCardType
    {
        public GiftCardKind Kind { get; set; }
        public int ValidDays { get; set; }
        public CardType CardType { get; set; }
    }

    internal sealed class SeedWalletProduct
    {
        public int WalletTypeId { get; set; }
        public ProductOnCardType Product { get; set; }
    }
}

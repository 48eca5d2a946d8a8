// Stand-in for the BoxOffice server, the DomainService behind NormeVan.DomainServiceBoxOffice.BoxOfficeDomainServices.
// The RIA replacement (stubs/RiaServices, WebDomainClient) calls the public method of each operation's name on this
// object, binding the parameters by name, in process and synchronously. The data lives in memory, loaded at start from
// the seed file beside this stand-in; every operation works on it. Only the operations the client calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.GiftCards;
using Newtonsoft.Json;
using NormeVan;
using NormeVan.Model;

namespace BoxOffice.Server
{
    public sealed partial class BoxOfficeServer
    {
        #region Fields

        private readonly Seed _seed;
        private readonly string _outboxFolder;
        private readonly List<HallSeat> _seats = new List<HallSeat>();
        private readonly List<StoredOrder> _orders = new List<StoredOrder>();
        private readonly List<SeatBlock> _blocks = new List<SeatBlock>();
        private int _nextOrderId = 1;
        private int _nextOrderItemId = 1;
        private int _nextReservationId = 1001;
        private int _mailCounter;
        private BoxOfficeClient _boxOffice;
        private SeedAccount _account;

        #endregion

        /// <summary>
        /// Laadt de gegevens uit het seed-bestand (standaard seed.json naast deze stand-in); verzonden mail komt in pOutboxFolder
        /// (standaard een map onder de tijdelijke map van het systeem).
        /// </summary>
        public BoxOfficeServer(string pSeedFile = null, string pOutboxFolder = null)
        {
            string lSeedFile = pSeedFile ?? Path.Combine(Path.GetDirectoryName(typeof(BoxOfficeServer).Assembly.Location), "seed.json");
            _seed = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(lSeedFile));
            _outboxFolder = pOutboxFolder ?? Path.Combine(Path.GetTempPath(), "BoxOffice", "outbox");
            PrepareSeed(DateTime.Now);
        }

        public string OutboxFolder
        {
            get { return _outboxFolder; }
        }

        #region Loading

        /// <summary>Zet de relatieve datums van het seed om naar echte datums en legt de stoelen van elke zaal aan</summary>
        private void PrepareSeed(DateTime pNow)
        {
            foreach (SeedShow lShow in _seed.Shows.Where(x => x.HallId > 0))
            {
                lShow.Start = pNow.Date.AddDays(lShow.Day).Add(TimeSpan.Parse(lShow.Time));
            }
            foreach (SeedPass lPass in _seed.Passes)
            {
                lPass.Pass.CreationDate = pNow.Date.AddDays(lPass.FromDays);
                lPass.Pass.ValidFrom = pNow.Date.AddDays(lPass.FromDays);
                lPass.Pass.ValidTo = pNow.Date.AddDays(lPass.ToDays);
            }
            foreach (SeedCard lCard in _seed.GiftCards)
            {
                lCard.Card.ValidUntil = pNow.Date.AddDays(lCard.ValidDays);
            }
            foreach (SeedCardType lType in _seed.CardTypes)
            {
                lType.CardType.DefaultValidity = pNow.Date.AddDays(lType.ValidDays);
            }
            foreach (var lCode in _seed.PromoCodes)
            {
                lCode.ValidFrom = pNow.Date.AddDays(-30);
                lCode.ValidTo = pNow.Date.AddDays(365);
            }
            foreach (SeedHall lHall in _seed.Halls)
            {
                for (int lRow = 1; lRow <= lHall.Rows.Count; lRow++)
                {
                    SeedRow lSeedRow = lHall.Rows[lRow - 1];
                    int lNumber = 0;
                    for (int lColumn = 1; lColumn <= lSeedRow.Seats; lColumn++)
                    {
                        bool lIsGap = lSeedRow.Gaps != null && lSeedRow.Gaps.Contains(lColumn);
                        _seats.Add(new HallSeat
                        {
                            Id = lHall.Id * 10000 + lRow * 100 + lColumn,
                            HallId = lHall.Id,
                            RankId = lSeedRow.RankId,
                            SectionId = lSeedRow.SectionId,
                            Row = lRow,
                            Column = lColumn,
                            RowLabel = lIsGap ? string.Empty : lSeedRow.Label,
                            SeatLabel = lIsGap ? string.Empty : (++lNumber).ToString(),
                            IsGap = lIsGap
                        });
                    }
                }
            }
        }

        #endregion

        #region Log-in

        public LoginClientMemberServerResult LoginClientMember(string pMemberName, string pPassword)
        {
            if (!string.Equals(pMemberName, _seed.MemberLogin, StringComparison.OrdinalIgnoreCase) || pPassword != _seed.MemberPassword)
            {
                return Refuse(new LoginClientMemberServerResult(), NotificationType.Error, "Onbekende organisatie of onjuist wachtwoord.");
            }
            ClientMember lMember = Copy(_seed.Member);
            lMember.TimeSlots = Copy(_seed.TimeSlots);
            lMember.LocationsForCurrentMember = Copy(_seed.Locations);
            lMember.VisitorInterests = Copy(_seed.VisitorInterests);
            lMember.VisitorCharacteristics = Copy(_seed.VisitorCharacteristics);
            List<BoxOfficeClient> lBoxOffices = Copy(_seed.BoxOffices);
            return Done(new LoginClientMemberServerResult
            {
                ClientMemberEnt = lMember,
                BoxOffices = lBoxOffices,
                BoxOfficesJSON = JsonConvert.SerializeObject(lBoxOffices)
            });
        }

        public LoginAccountServerResult LoginAccountOnBoxOffice(BoxOfficeClient pBoxOffice, string pUsername, string pPassword)
        {
            SeedAccount lAccount = _seed.Accounts.FirstOrDefault(x => string.Equals(x.UserName, pUsername, StringComparison.OrdinalIgnoreCase));
            if (lAccount == null || lAccount.Password != pPassword)
            {
                return Refuse(new LoginAccountServerResult(), NotificationType.Error, "Onjuiste gebruikersnaam of wachtwoord.");
            }
            BoxOfficeClient lBoxOffice = _seed.BoxOffices.FirstOrDefault(x => pBoxOffice != null && x.Id == pBoxOffice.Id);
            if (lBoxOffice == null)
            {
                return Refuse(new LoginAccountServerResult(), NotificationType.Error, "Kies een kassa om op in te loggen.");
            }
            if (lAccount.BoxOfficeIds != null && lAccount.BoxOfficeIds.Count > 0 && !lAccount.BoxOfficeIds.Contains(lBoxOffice.Id))
            {
                return Refuse(new LoginAccountServerResult(), NotificationType.Error, string.Format("Gebruiker {0} mag niet inloggen op kassa {1}.", lAccount.UserName, lBoxOffice.Name));
            }
            _account = lAccount;
            _boxOffice = lBoxOffice;
            return Done(new LoginAccountServerResult
            {
                Account = new AccountEnt
                {
                    Id = lAccount.Id,
                    Name = lAccount.Name,
                    IsSuperUser = lAccount.IsSuperUser,
                    Roles = lAccount.Roles.Select(x => new Role { Rol = x }).ToList()
                }
            });
        }

        /// <summary>De lijsten van de kassa waarop is ingelogd: voorstellingen vanaf vandaag, genres, series, betaalwijzen, producten, ...</summary>
        public PreLoadServerResult PreLoadBoxOffice(bool pHasRanks, bool pHasMatrixInSaleScreen)
        {
            DateTime lFrom = DateTime.Today;
            return Done(new PreLoadServerResult
            {
                Inits = new Inits
                {
                    Shows = _seed.Shows.Where(x => x.HallId > 0 && x.Start >= lFrom).OrderBy(x => x.Start).Select(x => BuildShow(x, pHasRanks)).ToList(),
                    Genres = Copy(_seed.Genres),
                    Series = _seed.Series.Select(x => new Serie { Id = x.Id, Name = x.Name, SortOrder = x.SortOrder }).ToList(),
                    PaymentTypes = _seed.PaymentTypes.Select(x => BuildPaymentType(x)).OrderBy(x => x.SortOrder).ToList(),
                    Products = _seed.Shows.Where(x => x.HallId == 0).Select(x => new Product { Id = x.Id, Title = x.Title }).ToList(),
                    CapacityGroups = Copy(_seed.CapacityGroups),
                    TimeSlots = Copy(_seed.TimeSlots),
                    LocationsOnCapacity = Copy(_seed.Locations)
                }
            });
        }

        public AfterLoginLoadServerResult AfterLogin(bool pHasPasses)
        {
            return Done(new AfterLoginLoadServerResult
            {
                AfterInits = new AfterInits
                {
                    PassPreCodes = pHasPasses ? Copy(_seed.PassPreCodes) : new List<PassPreCodes>(),
                    VisitorInterests = Copy(_seed.VisitorInterests),
                    VisitorCharacteristics = Copy(_seed.VisitorCharacteristics),
                    VisitorFormContexts = Copy(_seed.VisitorFormContexts),
                    GenderMappings = _seed.GenderMappings.ToString(Formatting.None)
                }
            }, NotificationType.Info);
        }

        private PaymentTypes BuildPaymentType(SeedPaymentType pSeedPaymentType)
        {
            PaymentTypes lPaymentType = Copy(pSeedPaymentType.PaymentType);
            int lBoxOfficeId = CurrentBoxOffice.Id;
            lPaymentType.IsInCurrentKassa = pSeedPaymentType.BoxOfficeIds == null || pSeedPaymentType.BoxOfficeIds.Count == 0 || pSeedPaymentType.BoxOfficeIds.Contains(lBoxOfficeId);
            return lPaymentType;
        }

        /// <summary>De kassa waarop is ingelogd; zonder log-in de eerste kassa</summary>
        private BoxOfficeClient CurrentBoxOffice
        {
            get { return _boxOffice ?? _seed.BoxOffices[0]; }
        }

        #endregion

        #region Connection and mail

        public KeepAliveServerResult KeepAlive()
        {
            return Done(new KeepAliveServerResult { Alive = true });
        }

        /// <summary>Schrijft de probleemmelding als mail in de outbox-map</summary>
        public ReportProblemServerResult SendMail(string pBody, DallaNex.SharedLogic.GiftCards.ProblemType pProblemType, SenderType pSenderType)
        {
            string lFile = WriteMail(_seed.SupportMail, string.Format("Probleemmelding ({0}) van {1}", pProblemType, pSenderType), pBody);
            return Done(new ReportProblemServerResult(), NotificationType.Information, "Melding verstuurd: " + Path.GetFileName(lFile));
        }

        private string WriteMail(string pTo, string pSubject, string pBody)
        {
            Directory.CreateDirectory(_outboxFolder);
            string lFile = Path.Combine(_outboxFolder, string.Format("mail-{0:yyyyMMdd-HHmmss}-{1}.txt", DateTime.Now, ++_mailCounter));
            string lAccount = _account == null ? string.Empty : _account.Name;
            File.WriteAllText(lFile, string.Format("Aan: {0}\r\nVan: {1} ({2}, {3})\r\nDatum: {4:dd-MM-yyyy HH:mm}\r\nOnderwerp: {5}\r\n\r\n{6}\r\n",
                pTo, _seed.Member.Name, CurrentBoxOffice.Name, lAccount, DateTime.Now, pSubject, pBody));
            return lFile;
        }

        #endregion

        #region Results

        private static readonly JsonSerializerSettings CopySettings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };

        /// <summary>Een losse kopie (alleen de datamembers), zodat client en server nooit hetzelfde object delen</summary>
        private static T Copy<T>(T pValue)
        {
            return pValue == null ? pValue : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(pValue, CopySettings));
        }

        /// <summary>Geslaagd resultaat: melding (als die er is) en het soort melding waarop de aanroeper test</summary>
        private static T Done<T>(T pResult, NotificationType pNotification = NotificationType.Information, string pMessage = null)
        {
            dynamic lResult = pResult;
            lResult.Notification = pNotification;
            lResult.Message = pMessage;
            lResult.HasMessage = !string.IsNullOrEmpty(pMessage);
            lResult.HasError = false;
            return pResult;
        }

        /// <summary>Geweigerd resultaat: HasError, de melding en het soort melding</summary>
        private static T Refuse<T>(T pResult, NotificationType pNotification, string pMessage)
        {
            Done(pResult, pNotification, pMessage);
            ((dynamic)pResult).HasError = true;
            return pResult;
        }

        private static string Money(decimal pAmount)
        {
            return "€ " + pAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace('.', ',');
        }

        #endregion
    }
}

/*
 * Runs card sales and card payments end to end through ProgramSession. StartWithTickets puts
 * tickets on an order, and PayWithBioscoopbon opens the card screen for one code. The tests then
 * read the card's balance, or its visit registration, from the server before and after the commit.
 * Balances come from GetGiftCardInfo, so they show what the server holds, not what the screen
 * shows.
 */
using DallaNex.SharedLogic.GiftCards;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>Gift, voucher, wallet and strip cards: selling a card, paying with it, Cineville visits at commit.</summary>
    public class CardTests
    {
        /// <summary>
        /// A card the server knows, holding 25.00 before any test charges it.
        /// </summary>
        private const string Bioscoopbon = "6064365000000000012";

        private static decimal Balance(ProgramSession pProgram, GiftCardKind pKind, string pCode)
            => pProgram.Server.GetGiftCardInfo(pKind, pCode, null).GiftCard.CurrentBalance;

        /// <summary>Logs in and puts pCount tickets of the first ticket type of today's first show in the order.</summary>
        private static ProgramSession StartWithTickets(int pCount, int pTicketType = 0)
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes " + pTicketType);
            // The count starts at one, so pCount - 1 presses give pCount tickets.
            for (var i = 1; i < pCount; i++) lProgram.Do("click btnCountPlus");
            lProgram.Do("click btnAddOrderDetail", "wait");
            return lProgram;
        }

        /// <summary>Chooses the Nederlandse Bioscoopbon as payment and looks the card up in the card screen that opens.</summary>
        private static void PayWithBioscoopbon(ProgramSession pProgram, string pCode)
        {
            // Entry 3 of the payment types opens the card screen. The code is typed into its first
            // card row and looked up there.
            pProgram.Do("select cmbPaymentTypes 3", "wait", "type dgCards[0].tbCardId " + pCode, "click dgCards[0].btnLookup", "wait");
        }

        [Fact]
        public void SellingABioscoopbonPutsItsValueOnTheCard()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            // The new card code is searched and saved before anything is added to the order.
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "click _btnBioscoopBon", "wait",
                "type tbCardCode 6064365000000000099", "click btnSearchCard", "wait", "click btnSaveCard", "wait");
            Assert.Equal("Kaart opgeslagen.", lProgram.Text("lblMessage"));

            // Adding product row 0 brings the order to 25,00; the card gets that value at the
            // commit.
            lProgram.Do("click dgProducts[0].Toevoegen", "wait", "click OKButton");
            Assert.Equal("€ 25,00", lProgram.Text("lblTotaal"));
            lProgram.Do("click btnOrderItems", "wait");

            var lCard = lProgram.Server.GetGiftCardInfo(GiftCardKind.BioscoopBon, "6064365000000000099", null).GiftCard;
            Assert.Equal(25m, lCard.CurrentBalance);
            Assert.False(lCard.NeedsActivation);
        }

        [Fact]
        public void PayingATicketWithTheBioscoopbonChargesItAtCommit()
        {
            var lProgram = StartWithTickets(1);
            PayWithBioscoopbon(lProgram, Bioscoopbon);
            // Choosing the card for payment does not charge it: the balance stays 25 until
            // btnOrderItems commits.
            lProgram.Do("check dgCards[0].cbActivated", "click OKButton", "click OKButton", "wait");
            Assert.Equal(25m, Balance(lProgram, GiftCardKind.BioscoopBon, Bioscoopbon));

            lProgram.Do("click btnOrderItems", "wait");

            // 25 - 11.50 for the one ticket leaves 13.50.
            Assert.Equal(13.50m, Balance(lProgram, GiftCardKind.BioscoopBon, Bioscoopbon));
            Assert.Contains("De Kaarten zijn verwerkt.", lProgram.Screen);
        }

        [Fact]
        public void AnUnknownCardIsRefusedAndCannotBeUsed()
        {
            var lProgram = StartWithTickets(1);
            PayWithBioscoopbon(lProgram, "6064365000000000777");
            Assert.Contains("Kaart 6064365000000000777 niet gevonden.", lProgram.Screen);

            // Using a card that was not found is refused, and the checkbox stays unchecked.
            lProgram.Do("check dgCards[0].cbActivated");

            Assert.Contains("Haal eerst een bruikbare kaart op.", lProgram.Screen);
            Assert.Contains("CheckBox #cbActivated [unchecked]", lProgram.Screen);
        }

        [Fact]
        public void ACardWithTooLittleOnItPaysWhatItHoldsAndTheRestGoesToAnotherPaymentType()
        {
            // Three tickets cost 34.50. The card covers its 25, and the other 9.50 moves to cash,
            // as the screen shows.
            var lProgram = StartWithTickets(3);
            PayWithBioscoopbon(lProgram, Bioscoopbon);
            lProgram.Do("check dgCards[0].cbActivated", "click OKButton");
            Assert.Contains("Contant", lProgram.Screen);
            Assert.Contains("€ 9,50", lProgram.Screen);

            lProgram.Do("click OKButton", "wait", "click btnOrderItems", "wait", "click OKButton", "wait");

            // The card is emptied to 0 at the commit.
            Assert.Equal(0m, Balance(lProgram, GiftCardKind.BioscoopBon, Bioscoopbon));
            Assert.Contains("De Kaarten zijn verwerkt.", lProgram.Screen);
        }

        [Fact]
        public void ACinevilleTicketIsRegisteredOnThePassBeforeTheCommit()
        {
            // Ticket type 1 needs a pass registered before the order can be committed.
            var lProgram = StartWithTickets(1, 1);
            lProgram.Do("click btnOrderItems", "wait");
            Assert.Contains("Aanmelden Cineville passen", lProgram.Screen);
            lProgram.Do("click OKButton");
            // Confirming without a registered pass is refused.
            Assert.Contains("Nog niet alle passen zijn aangemeld.", lProgram.Screen);

            lProgram.Do("click OKButton", "type dgCards[0].tbCardId CV4001", "click dgCards[0].btnRegister", "wait", "click OKButton", "wait");

            Assert.Contains("De Kaarten zijn verwerkt.", lProgram.Screen);
            // Registering the same pass for show 101 again is refused on the server, which shows
            // the commit recorded the visit.
            var lAgain = lProgram.Server.RegisterVisit(GiftCardKind.Cineville, "CV4001", "101");
            Assert.Equal("Deze pas is al geregistreerd voor deze voorstelling.", lAgain.Message);
        }
    }
}

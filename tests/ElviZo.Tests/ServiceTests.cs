using System;
using System.Linq;
using ElviZo.LoadTransactionsService;
using Xunit;
using MP = ElviZo.MemberProfileService;
using PT = ElviZo.PartnerTerminalService;

namespace ElviZo.Tests
{
    /// <summary>
    /// The loyalty provider's services through the module's generated clients, against the stand-in
    /// server that ./test starts (card 100000002 is seeded in stubs/LoyaltyServices/members.txt).
    /// </summary>
    public class ServiceTests
    {
        const string Card = "100000002";
        // The provider refuses a repeated (card, community, type, receipt, sequence), so each run has its own receipt.
        static readonly string Receipt = DateTime.Now.Ticks.ToString();

        static loadTransactionResponse Load(transactionTypes type, int cents, int sequence)
        {
            var client = new WSAgriBonusClient();
            var request = new loadTransactionRequest
            {
                type = type, cardNumber = Card, communityId = "AGRI", productId = "AGRI", amount = cents, receiptNumber = Receipt,
                sequenceNumber = sequence, receiptDateTime = DateTime.Now,
                transactionDetails = new[] { new transactionDetail { linenumber = 1, amount = cents, quantity = 1, productCode = "FEED", description = "Feed" } },
            };
            var reply = client.LoadTransaction(new LoadTransaction { LoadTransactionRequest = request }).LoadTransactionResponse;
            client.Close();
            return reply;
        }

        static MP.BasicProfile Agri()
        {
            var client = new MP.MemberProfileServiceClient();
            var reply = client.MemberProfileListCommunity(new MP.MemberProfileListCommunity { memberCommObject = new MP.MemberCommObject { membershipNumber = Card } });
            client.Close();
            Assert.Equal("OK", reply.MemberProfileByCommunityResponse.responseCode);
            return reply.MemberProfileByCommunityResponse.MemberProfileList.Single(p => p.communityId == "AGRI");
        }

        [Fact]
        public void Accrual_raises_the_available_points_and_shows_in_the_statement()
        {
            int before = Agri().availUnits;
            var reply = Load(transactionTypes.Accrual, 2599, 1);
            Assert.Equal("OK", reply.responseCode);
            Assert.False(string.IsNullOrEmpty(reply.authCode));
            Assert.Equal(before + 12, Agri().availUnits);
            Assert.Equal((before + 12) * 0.06m, Agri().availRands);
            Assert.NotEqual("OK", Load(transactionTypes.Accrual, 2599, 1).responseCode);

            var client = new MP.MemberProfileServiceClient();
            var statement = client.MemberStatementRetrieve(new MP.MemberStatementRetrieve
            {
                memberCommObject = new MP.MemberCommObject { membershipNumber = Card, communityId = "AGRI", productId = "AGRI" },
                memberStatementRequest = new MP.StatementRequest { limit = 1000, limitSpecified = true },
            }).memberStatementResponse;
            client.Close();
            Assert.Equal(12, Assert.Single(statement.statements, s => s.label.Contains(Receipt)).transactionPoints);
        }

        [Fact]
        public void Redemption_over_the_available_points_is_refused()
        {
            int available = Agri().availUnits;
            Assert.NotEqual("OK", Load(transactionTypes.Redemption, (available + 1) * 6, 2).responseCode);
            Assert.Equal(available, Agri().availUnits);
        }

        [Fact]
        public void Registered_profile_is_retrieved_and_updated()
        {
            string id = "85" + DateTime.Now.Ticks.ToString().Substring(7, 11);
            var client = new MP.MemberProfileServiceClient();
            Func<MP.ProfileResponse> register = () => client.MemberProfileRegister(new MP.MemberProfileRegister
            {
                memberCommObject = new MP.MemberCommObject { productId = "WMAN" },
                memberProfileObject = new MP.ProfileResponse
                {
                    givenNames = "Anna", surname = "Botha", nationalIdNum = id, gender = "F", emailAddress = "anna@example.co.za", communityId = "WMAN", productId = "WMAN",
                    personAddress = new[] { new MP.address { addressType = "PHYS", line1 = "12 Main Rd", city = "C025", postalCode = "0046", mailable = true } },
                    personTelephone = new[] { new MP.telephone { telephoneType = "CELL", telephoneNumber = "0821234567", smsable = true } },
                },
            }).memberProfileResponse;
            var registered = register();
            Assert.Equal("OK", registered.responseCode);
            Assert.Matches("^[0-9]{9}$", registered.newMembershipNumber);
            var again = register();
            Assert.Equal("106", again.responseCode);
            Assert.Equal(registered.newMembershipNumber, again.responseMessage.Split(':').Last().Trim());

            var member = new MP.MemberCommObject { membershipNumber = registered.newMembershipNumber, productId = "WMAN" };
            var stored = client.MemberProfileRetrieve(new MP.MemberProfileRetrieve { memberCommObject = member }).memberProfileResponse;
            Assert.Equal(new[] { "Anna", "Botha", id, "F", "anna@example.co.za", "WMAN" }, new[] { stored.givenNames, stored.surname, stored.nationalIdNum, stored.gender, stored.emailAddress, stored.communityId });
            Assert.Equal("12 Main Rd", stored.personAddress.Single().line1);
            Assert.True(stored.personAddress[0].mailable);
            Assert.Equal("0821234567", stored.personTelephone.Single().telephoneNumber);

            stored.surname = "Venter";
            stored.personTelephone[0].telephoneNumber = "0837654321";
            Assert.Equal("OK", client.MemberProfileUpdate(new MP.MemberProfileUpdate { memberCommObject = member, memberProfileObject = stored }).memberProfileResponse.responseCode);
            var updated = client.MemberProfileRetrieve(new MP.MemberProfileRetrieve { memberCommObject = member }).memberProfileResponse;
            client.Close();
            Assert.Equal("Venter", updated.surname);
            Assert.Equal("0837654321", updated.personTelephone.Single().telephoneNumber);
        }

        [Fact]
        public void Listed_promotions_include_one_that_create_update_stored()
        {
            var client = new PT.PartnerTerminalServiceClient();
            var promotion = new PT.Promotion
            {
                billingPartnerId = "ELVIZO01", promotionDescription = "Double points on feed", beginDate = "2025-03-01T00:00:00", endDate = "2025-03-31T00:00:00",
                calcMethod = "MULT", productCodes = "FEED", status = "STAA", bonusFactor = 2, bonusFactorSpecified = true,
            };
            var saved = client.createUpdatePartnerPromotions(new PT.createUpdatePartnerPromotions1
            {
                PartnerPromotionCreateUpdateRequest = new PT.PartnerPromotionCreateUpdateRequest { memberCommObject = new PT.MemberCommObject { membershipNumber = "ELVIZO01" }, promotion = promotion },
            }).PartnerPromotionCreateUpdateResponse;
            Assert.Equal("OK", saved.responseCode);
            Assert.NotEmpty(saved.responseMessage);

            var listed = client.listPartnerPromotions(new PT.listPartnerPromotions1
            {
                PartnerPromotionListRequest = new PT.PartnerPromotionListRequest { partnerId = "ELVIZO01", status = "STAA" },
            }).PartnerPromotionListResponse;
            client.Close();
            var found = listed.Promotions.Single(p => p.promotionId == saved.promotion.promotionId);
            Assert.Equal(new[] { "Double points on feed", "2025-03-01T00:00:00", "2025-03-31T00:00:00" }, new[] { found.promotionDescription, found.beginDate, found.endDate });
            Assert.Equal(2, found.bonusFactor);
        }
    }
}

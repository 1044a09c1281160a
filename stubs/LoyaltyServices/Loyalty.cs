/*
 * Stand-in for the loyalty provider: the state behind its web services (members seeded from
 * members.txt, point accounts per community, statement ledgers, processed transactions, partner
 * promotions) and one method per operation, named as the operation and taking and returning the
 * module's own message types. Points: an accrual line earns (cents / 100) / 2 points, a point is
 * worth 0.06 rand, and a redemption uses cents / 100 / 0.06 points.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LT = ElviZo.LoadTransactionsService;
using MP = ElviZo.MemberProfileService;
using MU = ElviZo.MemberPasswordService;
using PT = ElviZo.PartnerTerminalService;

namespace LoyaltyServices
{
    class Account
    {
        public string Community;
        public int Base, Bonus, Used, Expired;
        public readonly List<MP.MemberStatement> Ledger = new List<MP.MemberStatement>();
        public int Available => Base + Bonus - Used - Expired;
    }

    class Member
    {
        public string Card;
        public MP.ProfileResponse Profile;
        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
    }

    class Loyalty
    {
        const decimal RandPerPoint = 0.06m;
        static readonly Dictionary<string, string> Communities = new Dictionary<string, string> { ["WMAN"] = "Wildman", ["MYBO"] = "MyBonus", ["AGRI"] = "AgriBonus" };
        readonly Dictionary<string, Member> members = new Dictionary<string, Member>();
        readonly HashSet<string> processed = new HashSet<string>();
        readonly Dictionary<string, PT.Promotion> promotions = new Dictionary<string, PT.Promotion>();
        int lastCard;
        // Promotion ids go on from the start time, so they stay unique across restarts as the provider's do.
        int lastPromotion = (int)(DateTime.UtcNow - new DateTime(2024, 1, 1)).TotalSeconds;

        /// <summary>Seed lines: card, ID number, gender, given name, surname, opening points for WMAN MYBO AGRI, cell number.</summary>
        public Loyalty(string seedFile)
        {
            foreach (var line in File.ReadAllLines(seedFile).Where(l => l.Trim() != "" && !l.StartsWith("#")))
            {
                var f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                var m = Store(f[0], new MP.ProfileResponse { nationalIdNum = f[1] == "-" ? null : f[1], gender = f[2] == "-" ? null : f[2], givenNames = f[3], surname = f[4] });
                if (f[8] != "-")
                    m.Profile.personTelephone = new[] { new MP.telephone { telephoneType = "CELL", telephoneNumber = f[8], smsable = true } };
                for (int i = 0; i < 3; i++)
                {
                    if (f[5 + i] == "-")
                        continue;
                    var a = Open(m, Communities.Keys.ElementAt(i));
                    a.Base = int.Parse(f[5 + i]);
                    Post(a, a.Base, "Opening balance", DateTime.Now);
                }
                lastCard = Math.Max(lastCard, int.Parse(f[0]));
            }
        }

        public LT.LoadTransactionResponse1 LoadTransaction(LT.LoadTransaction request)
        {
            var r = request.LoadTransactionRequest;
            if (r == null)
                return Load("102", "No transaction request");
            var a = AccountOf(r.cardNumber, r.communityId);
            if (a == null)
                return Load("101", "Unknown card or community");
            string key = string.Join("|", r.cardNumber, r.communityId, r.type, r.receiptNumber, r.sequenceNumber);
            if (processed.Contains(key))
                return Load("104", "Transaction already processed");
            var lines = r.transactionDetails ?? new LT.transactionDetail[0];
            int earned = lines.Where(d => string.IsNullOrEmpty(d.accrualPomotionId)).Sum(d => d.amount / 100 / 2);
            int bonus = lines.Where(d => !string.IsNullOrEmpty(d.accrualPomotionId)).Sum(d => d.amount / 100 / 2);
            int redeemed = (int)Math.Round(r.amount / 100m / RandPerPoint);
            int points;
            switch (r.type)
            {
                case LT.transactionTypes.Accrual: a.Base += earned; a.Bonus += bonus; points = earned + bonus; break;
                case LT.transactionTypes.Refund: a.Base -= earned; a.Bonus -= bonus; points = -earned - bonus; break;
                case LT.transactionTypes.Redemption:
                    if (redeemed > a.Available)
                        return Load("103", "Insufficient points: " + a.Available + " available");
                    a.Used += redeemed; points = -redeemed; break;
                case LT.transactionTypes.RefundRedemption: a.Used -= redeemed; points = redeemed; break;
                default: return Load("105", "Transaction type not offered: " + r.type);
            }
            processed.Add(key);
            Post(a, points, r.type + " " + r.receiptNumber, r.receiptDateTime);
            var reply = Load("OK", "");
            reply.LoadTransactionResponse.authCode = Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();
            return reply;
        }

        /// <summary>The balance in the partner's own programme, MYBO; a member without it is answered as an unknown one.</summary>
        public LT.BalanceEnquiryResponse BalanceEnquiry(LT.BalanceEnquiry request)
        {
            var a = AccountOf(request.cardNumber, "MYBO") ?? throw new ArgumentException("Unknown card " + request.cardNumber);
            return new LT.BalanceEnquiryResponse(new LT.BalanceData
            {
                MPAcc = request.cardNumber, ProductId = a.Community, StmtStatus = "OK",
                AvailRands = a.Available * RandPerPoint, AvailRandsSpecified = true, AvailUnits = a.Available, AvailUnitsSpecified = true,
                BaseUnits = a.Base, BaseUnitsSpecified = true, BonusUnits = a.Bonus, BonusUnitsSpecified = true,
                UsedUnits = a.Used, UsedUnitsSpecified = true, ExpUnits = a.Expired, ExpUnitsSpecified = true,
            });
        }

        public MP.MemberProfileListCommunityResponse MemberProfileListCommunity(MP.MemberProfileListCommunity request)
        {
            var m = Find(request.memberCommObject?.membershipNumber);
            var reply = new MP.MemberProfileListResponse { responseCode = "101", responseMessage = "Unknown member" };
            if (m != null && m.Accounts.Count > 0)
            {
                reply.responseCode = "OK";
                reply.responseMessage = "";
                reply.MemberProfileList = m.Accounts.Values.Select(a => new MP.BasicProfile
                {
                    membershipNumber = m.Card, firstname = m.Profile.givenNames, lastname = m.Profile.surname,
                    communityId = a.Community, productId = a.Community, communityDescr = Communities[a.Community], productDescr = Communities[a.Community],
                    memberStatus = "A", memberStatusDescr = "Active", memberType = "INDV", memberTypeDescr = "Individual",
                    availUnits = a.Available, availRands = a.Available * RandPerPoint, baseUnits = a.Base, bonusUnits = a.Bonus,
                    usedUnits = a.Used, expUnits = a.Expired,
                }).ToArray();
            }
            return new MP.MemberProfileListCommunityResponse(reply);
        }

        public MP.MemberStatementRetrieveResponse MemberStatementRetrieve(MP.MemberStatementRetrieve request)
        {
            var c = request.memberCommObject;
            var q = request.memberStatementRequest;
            var a = AccountOf(c?.membershipNumber, c?.communityId);
            var reply = new MP.StatementResponse { responseCode = "101", responseMessage = "Unknown member or community" };
            if (a != null)
            {
                IEnumerable<MP.MemberStatement> lines = Enumerable.Reverse(a.Ledger);
                if (q != null && q.offsetSpecified)
                    lines = lines.Skip(q.offset);
                if (q != null && q.limitSpecified)
                    lines = lines.Take(q.limit);
                reply.responseCode = "OK";
                reply.responseMessage = "";
                reply.statements = lines.ToArray();
            }
            return new MP.MemberStatementRetrieveResponse(reply);
        }

        public MP.MemberProfileRegisterResponse MemberProfileRegister(MP.MemberProfileRegister request)
        {
            var p = request.memberProfileObject;
            if (p == null)
                return new MP.MemberProfileRegisterResponse(Status(new MP.ProfileResponse(), "102", "No profile"));
            var known = members.Values.FirstOrDefault(m => !string.IsNullOrEmpty(p.nationalIdNum) && m.Profile.nationalIdNum == p.nationalIdNum);
            if (known != null)
                return new MP.MemberProfileRegisterResponse(Status(new MP.ProfileResponse(), "106", "Member already registered with membership number: " + known.Card));
            var member = Store((++lastCard).ToString("D9"), p);
            Open(member, "WMAN");
            return new MP.MemberProfileRegisterResponse(Status(member.Profile, "OK", "Member registered"));
        }

        public MP.MemberProfileRetrieveResponse MemberProfileRetrieve(MP.MemberProfileRetrieve request)
        {
            var m = Find(request.memberCommObject?.membershipNumber);
            return new MP.MemberProfileRetrieveResponse(m == null ? Status(new MP.ProfileResponse(), "101", "Unknown member") : Status(m.Profile, "OK", ""));
        }

        public MP.MemberProfileUpdateResponse MemberProfileUpdate(MP.MemberProfileUpdate request)
        {
            var m = Find(request.memberCommObject?.membershipNumber);
            if (m == null || request.memberProfileObject == null)
                return new MP.MemberProfileUpdateResponse(Status(new MP.ProfileResponse(), "101", "Unknown member"));
            return new MP.MemberProfileUpdateResponse(Status(Store(m.Card, request.memberProfileObject).Profile, "OK", "Profile updated"));
        }

        public MU.SendMemberCardSMSResponse SendMemberCardSMS(MU.SendMemberCardSMS request)
        {
            var m = Find(request.memberCommObject?.membershipNumber);
            var cell = m?.Profile.personTelephone?.FirstOrDefault(t => t.smsable)?.telephoneNumber;
            var reply = m == null ? new MU.BasicResponse { responseCode = "101", responseMessage = "Unknown member" }
                : cell == null ? new MU.BasicResponse { responseCode = "107", responseMessage = "No cell number for SMS on the profile" }
                : new MU.BasicResponse { responseCode = "OK", responseMessage = "Card " + m.Card + " sent by SMS to " + cell };
            return new MU.SendMemberCardSMSResponse(reply);
        }

        public PT.listPartnerPromotionsResponse1 listPartnerPromotions(PT.listPartnerPromotions1 request)
        {
            var q = request.PartnerPromotionListRequest;
            if (q == null)
                return new PT.listPartnerPromotionsResponse1(new PT.PartnerPromotionListResponse { responseCode = "102", responseMessage = "No request" });
            var list = promotions.Values.Where(p => (q.partnerId == null || p.billingPartnerId == q.partnerId || p.qualifyingPartnerId == q.partnerId) && (q.status == null || p.status == q.status));
            if (q.limitSpecified)
                list = list.Take(q.limit);
            return new PT.listPartnerPromotionsResponse1(new PT.PartnerPromotionListResponse { responseCode = "OK", responseMessage = "", Promotions = list.ToArray() });
        }

        public PT.createUpdatePartnerPromotionsResponse1 createUpdatePartnerPromotions(PT.createUpdatePartnerPromotions1 request)
        {
            var p = request.PartnerPromotionCreateUpdateRequest?.promotion;
            var reply = new PT.PartnerPromotionCreateUpdateResponse { responseCode = "102", responseMessage = "No promotion" };
            if (p != null)
            {
                bool created = string.IsNullOrEmpty(p.promotionId);
                if (created)
                    p.promotionId = "PR" + ++lastPromotion;
                promotions[p.promotionId] = p;
                reply.responseCode = "OK";
                reply.responseMessage = (created ? "Promotion created: " : "Promotion updated: ") + p.promotionId;
                reply.promotion = p;
            }
            return new PT.createUpdatePartnerPromotionsResponse1(reply);
        }

        Member Find(string card) => card != null && members.TryGetValue(card, out var m) ? m : null;

        Account AccountOf(string card, string community) => Find(card) is Member m && m.Accounts.TryGetValue(community ?? "", out var a) ? a : null;

        /// <summary>Stores a profile under a card; the reply to a retrieve must carry the card, community and gender.</summary>
        Member Store(string card, MP.ProfileResponse p)
        {
            if (!members.TryGetValue(card, out var m))
                members[card] = m = new Member { Card = card };
            p.newMembershipNumber = card;
            p.communityId = p.communityId ?? "WMAN";
            p.productId = p.productId ?? p.communityId;
            p.gender = p.gender ?? "";
            m.Profile = p;
            return m;
        }

        static Account Open(Member m, string community) => m.Accounts[community] = new Account { Community = community };

        static void Post(Account a, int points, string label, DateTime date) => a.Ledger.Add(new MP.MemberStatement
        {
            label = label, transactionPoints = points, transactionPointsSpecified = true, actValue = (double)(points * RandPerPoint),
            transactionDate = date, transactionDateSpecified = true, loadDate = DateTime.Now, loadDateSpecified = true,
        });

        static LT.LoadTransactionResponse1 Load(string code, string message) =>
            new LT.LoadTransactionResponse1(new LT.loadTransactionResponse { responseCode = code, responseMessage = message });

        static MP.ProfileResponse Status(MP.ProfileResponse p, string code, string message)
        {
            p.responseCode = code;
            p.responseMessage = message;
            return p;
        }
    }
}

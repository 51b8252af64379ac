/*
 * Seeds the local database before each test and checks what Common loads from the web service
 * after a sign-in: the AMC expiry flag and the offers for the signed-in studio.
 */
using Xunit;

namespace PridaVio.Tests
{
    /// <summary>What the start asks the web service stand-in after the sign-in.</summary>
    public class StartTests : IClassFixture<WebServiceStandIn>
    {
        public StartTests(WebServiceStandIn standIn)
        {
            LocalDb.Seed();
        }

        [Fact]
        public void TheAmcStaysExpiredWhenTheServiceSaysSo()
        {
            // Cleared first, so only LoadAmcState can make it true again.
            Common.isAmcAexired = false;
            Common.LoadAmcState();
            Assert.True(Common.isAmcAexired);
        }

        [Fact]
        public void OffersOfTheStudiosStateComeIntoTheLocalDatabase()
        {
            Assert.True(Login.SignIn("studio", "studio123"));
            Common.LoadOffers();
            // The offers are written into the local Offer table as well as into dtOffer.
            Assert.Equal("1", new Common().getOneRecordLocal("select count(*) from Offer"));
            Assert.Equal(1, Common.dtOffer.Rows.Count);
            Assert.Equal("Album Festival", Common.dtOffer.Rows[0]["OfferName"]);

            // A party id with no offers leaves dtOffer empty after the reload.
            Common.PartyId = "999";
            Common.LoadOffers();
            Assert.Equal(0, Common.dtOffer.Rows.Count);
        }
    }
}

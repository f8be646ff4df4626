/*
 * xUnit tests for the Donor contract: the allowed pay-day range, months counted since a start
 * date, one-time versus monthly totals, and rising ids. The monthly-total test depends on calling
 * SumMonthDonation first.
 */
using System;
using Person;
using Xunit;

namespace PersonTests
{
    public class DonorTests
    {
        [Fact]
        public void DatePayAcceptsOneToThirtyOnly()
        {
            Donor donor = new Donor();
            donor.DatePay = 1;
            Assert.Equal(1, donor.DatePay);
            donor.DatePay = 30;
            Assert.Equal(30, donor.DatePay);
            Assert.Throws<ArgumentOutOfRangeException>(() => donor.DatePay = 0);
            Assert.Throws<ArgumentOutOfRangeException>(() => donor.DatePay = 31);
            // A rejected value must leave the last accepted day, 30, in place.
            Assert.Equal(30, donor.DatePay);
        }

        [Fact]
        public void SumMonthDonationCountsMonthsSinceStart()
        {
            Donor donor = new Donor();
            // Checking both 12 and 14 shows the count runs past a full year.
            Assert.Equal(12, donor.SumMonthDonation(DateTime.Today.AddMonths(-12)));
            Assert.Equal(14, donor.SumMonthDonation(DateTime.Today.AddMonths(-14)));
        }

        [Fact]
        public void SumMonthDonationThrowsForStartInCurrentMonth()
        {
            // Assert.Throws matches exactly Exception, so a subclass such as ArgumentException
            // would fail this test.
            Assert.Throws<Exception>(() => new Donor().SumMonthDonation(DateTime.Today));
        }

        [Fact]
        public void SumAllDonationOfOneTimeDonationIsTheAmount()
        {
            Assert.Equal(100, new Donor().SumAllDonation(100, Frequenci.disposable));
        }

        [Fact]
        public void SumAllDonationOfMonthlyDonationMultipliesByCountedMonths()
        {
            Donor donor = new Donor();
            // Stores a count of 5 months, which the monthly total then uses: 100 × 5 = 500.
            donor.SumMonthDonation(DateTime.Today.AddMonths(-5));
            Assert.Equal(500, donor.SumAllDonation(100, Frequenci.monthly));
        }

        [Fact]
        public void EachNewDonorGetsAHigherId()
        {
            Donor first = new Donor();
            Donor second = new Donor();
            Assert.True(second.Id > first.Id);
        }
    }
}

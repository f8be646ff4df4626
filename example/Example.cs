/*
 * Builds one donor paying 100 on day 10, counts its months since a start five months back, and
 * prints its one-time and monthly totals.
 */
#:project ../Person/Person.csproj
using System;
using Person;

Donor donor = new Donor();
donor.FirstName = "Dana";
donor.LastName = "Levi";
donor.sumDonation = 100;
donor.DatePay = 10;

// Runs before the monthly total below, which multiplies by the months counted here.
int months = donor.SumMonthDonation(DateTime.Today.AddMonths(-5));
Console.WriteLine($"Donor {donor.Id}: {donor.FirstName} {donor.LastName}, {donor.sumDonation} on day {donor.DatePay}");
Console.WriteLine($"Months donating: {months}");
Console.WriteLine($"One-time total: {donor.SumAllDonation(donor.sumDonation, Frequenci.disposable)}");
Console.WriteLine($"Monthly total: {donor.SumAllDonation(donor.sumDonation, Frequenci.monthly)}");

/*
 * Models a donor that adds address, payment day, payment method and frequency to the Person
 * fields. SumMonthDonation counts the months from a start date to today and stores that count in a
 * private field. SumAllDonation multiplies a payment by the stored count for monthly donors. Call
 * SumMonthDonation first, or monthly totals come out as 0.
 */
using System;

namespace Person
{
    public enum Frequenci { disposable, monthly}

    public enum HowDonation { creditcard, directDebit}

    public class Donor : Person
    {
        public string Adress { get; set; }

        private double sumAllDonation;
        public double sumDonation { get; set; }

        private int sumMonthDonatin;
        public System.DateTime startDonor { get; set; }

        private int datePay = 0;
        public int DatePay
        {
            get 
            { return datePay; }

            set
            {
                // Only days 1 to 30 are stored. Zero, negatives and 31 throw, and the previous
                // value stays, which is 0 by default.
                if (!(value <= 0 || value > 30))
                    datePay = value;
                else
                    throw new ArgumentOutOfRangeException("This value is not legal! select value from 1 to 30!");
            }
        }
        public HowDonation howDonat = HowDonation.creditcard;
        public Frequenci freq = Frequenci.monthly;

        public Donor()
        {
        }

      //method that work for the logic - how much money donates in all shuch member.
        public double SumAllDonation(double somDonation, Frequenci frq) 
        {
            // A disposable donation is counted once, whatever the month count.
            if(frq == Frequenci.disposable)
            {
                return somDonation;
            }
            else if(frq == Frequenci.monthly) 
            {
                // For example, a count of 22 times 50 gives 1100.
                return somDonation * sumMonthDonatin;
            }
            else
                throw new ArgumentNullException("שגיאה! יש להגדיר האם התרומה חד פעמית או חדשית");
        }

     //a method to know how many moutns - a member donating .
        public int SumMonthDonation(System.DateTime startDonor)
        {
            int monthOfDonation = 0;
            DateTime dateForCount = System.DateTime.Today;
            int currentMonth = System.DateTime.Today.Month;
            int startMonth = startDonor.Month;
            // Holds the absolute difference in years only; months are handled below.
            int compareYear = CompareYear(startDonor, dateForCount);

            if(compareYear == 0)
            {
                // In the same year and the same month, the method throws instead of returning 0.
                if(currentMonth != startMonth) 
                {
                    monthOfDonation = currentMonth - startMonth;
                    return sumMonthDonatin = monthOfDonation;
                }
                else
                    throw new Exception("This is a new Donation!!");
            }

            // Each full year counts as 12 months before the month correction.
            monthOfDonation = compareYear * 12;

            // Both branches add currentMonth - startMonth. For example, March 2022 to January 2024
            // gives 2*12 + (1-3) = 22.
            if (currentMonth <= startMonth)
            {
                monthOfDonation += currentMonth - startMonth;
                return sumMonthDonatin = monthOfDonation;
            }
            else if (currentMonth >= startMonth)
            {
                monthOfDonation -= startMonth - currentMonth;
                return sumMonthDonatin = monthOfDonation;
            }

            return sumMonthDonatin = monthOfDonation;
        }

      //this method compare the years not the months.
        private int CompareYear(System.DateTime date1, System.DateTime date2)
        {
            // Returns the absolute year gap, so the order of the arguments does not matter.
            if (date1.Year != date2.Year)
                if (date1.Year > date2.Year)
                    return date1.Year - date2.Year;
                else
                    return date2.Year - date1.Year;
            else
                return 0;
        }

    }
}

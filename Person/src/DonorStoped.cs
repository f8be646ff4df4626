/*
 * Extends Donor with amount and month totals that only this class can set.
 */
namespace Person
{
    public class DonorStoped : Donor
    {
        public double sumAllDonation { get; private set; }
        public int sumAllMonth { get; private set; }

        public DonorStoped() 
        {
       
        }
        
    }
}

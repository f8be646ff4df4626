namespace Person
{
    /// <summary>
    /// אנחנו מחליטים ליצור מחלקה מופשטת (כלומר לא ניתן ליצור מופע התוכנה אלא רק ליורשה שאפשרי ליצור)
    /// </summary>
    public abstract class Person
    {
        //אנחנו מגדירים אחת בתוכנה לכל מופע שונה שלו
        static int id = 0;
        //אנחנו הופכים את המאפיין ID לכזה שלא ניתן לשינוי מבחוץ
        //כדי להבטיח שלא יווצרו שני מופעים עם אותה מזהה
        public int Id { get; private set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }

        public Person()
        {
            // Ids start at 0 and the counter is static, so all derived types, Donor and
            // DonorStoped alike, draw from one shared sequence.
            Id = id;
            id++;
            FirstName = "";
            LastName = "";
            Tel = "";
            Email = "";
        }
    }
}

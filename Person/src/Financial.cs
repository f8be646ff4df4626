/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Person
{
    public class Financial
    {
        public Financial() 
        {
        
        }
    }
}

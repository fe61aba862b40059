/*
 * Customer record carrying an id and first and last names.
 */
namespace DataTransfer
{
    public class Customer
    {
        public virtual int CustomerId { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
    }
}

/*
 * Reads and writes Customer records through NHibernate. Each public method opens its own session
 * with GetSession and disposes it when its using block ends, so no session or loaded entity is
 * shared between calls.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using DataTransfer;

namespace DataAccessLayer
{
    public class NHibernateDataProvider
    {
       
               
         private static ISession GetSession()
         {
            // Configure() loads mappings and connection settings from the NHibernate
            // configuration, and a new factory is built on every call.
            ISessionFactory NH_session_factory= new Configuration().Configure().BuildSessionFactory();
            ISession NH_session = NH_session_factory.OpenSession();
            return NH_session;
         }

        public Customer GetCustomerById(int CustomerId)
        {
             // Get returns null when no row has this id.
             using (ISession NH_Session = GetSession())
             return NH_Session.Get<Customer>(CustomerId);

        }

        public void AddCustomer(Customer customer)
        {
            using (ISession NH_Session = GetSession())
            {

            // Only first and last name are copied into a fresh entity, so the caller's object is
            // never attached to the session.
            Customer NH_customer = new Customer();
            NH_customer.FirstName = customer.FirstName;
            NH_customer.LastName = customer.LastName;

            NH_Session.Save(NH_customer);
            // Flush sends the insert to the database before the session closes.
            NH_Session.Flush();
            NH_Session.Close();
            }
        }

        /// <summary>
        /// The filter is strictly greater-than: passing 10 returns customers with ids 11 and up.
        /// </summary>
        public IList<Customer> GetAllCustomers(int CustomerId)
        {
            using (ISession NH_Session = GetSession())
            return (IList<Customer>)NH_Session.CreateQuery(" from Customer c where c.CustomerId > :cid")
                .SetInt32("cid", CustomerId).List<Customer>();
        }

        /// <summary>
        /// Exact equality on FirstName; no match yields an empty list.
        /// </summary>
        public IList<Customer> GetCustomerByName(string FirstName)
        {
            using (ISession NH_Session = GetSession())
            return (IList<Customer>)NH_Session.CreateCriteria(typeof(Customer))
                .Add(Restrictions.Eq("FirstName", FirstName)).List<Customer>();

            
        }
    }
}

/*
 * Defines the Entity Framework ObjectContext for the valreroEntities container. Each constructor
 * turns on lazy loading, and the context exposes one ObjectSet per entity type plus AddTo methods
 * that place new entities in the matching set. Callers query through the sets, add or edit
 * entities, and then call the inherited SaveChanges, which writes the tracked changes.
 */
using System.Data.Objects;
using System.Data.EntityClient;

namespace BeldeLio.Models
{
    #region Contexts
    
    /// <summary>
    /// Object context for the valreroEntities container; one instance tracks every entity it loads
    /// or adds, so it should live for a single unit of work.
    /// </summary>
    public class valreroEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named valreroEntities from configuration; the second
        /// argument is the container name used for entity set names below.
        /// </summary>
        public valreroEntities()
            : base("name=valreroEntities", "valreroEntities")
        {
            // Lazy loading lets the navigation properties on Booking, Tour and the other entities
            // load related rows on first access while they are attached to this context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Accepts a full EntityClient connection string or a name= reference, while the container
        /// name stays fixed.
        /// </summary>
        public valreroEntities(string connectionString)
            : base(connectionString, "valreroEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Builds the context on an existing EntityConnection with the same container and lazy
        /// loading setting.
        /// </summary>
        public valreroEntities(EntityConnection connection)
            : base(connection, "valreroEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public ObjectSet<Booking> Bookings
        {
            get
            {
                // Creates the set on first use and caches it in the field, so later reads on this
                // context return the same ObjectSet.
                if (_Bookings == null)
                {
                    // The string must match an entity set name in the container, or creating the
                    // set fails.
                    _Bookings = base.CreateObjectSet<Booking>("Bookings");
                }
                return _Bookings;
            }
        }
        private ObjectSet<Booking> _Bookings;
    
        public ObjectSet<MailingList> MailingLists
        {
            get
            {
                if (_MailingLists == null)
                {
                    // Same lazy creation and caching as Bookings, for the MailingLists set.
                    _MailingLists = base.CreateObjectSet<MailingList>("MailingLists");
                }
                return _MailingLists;
            }
        }
        private ObjectSet<MailingList> _MailingLists;
    
        public ObjectSet<Package> Packages
        {
            get
            {
                if (_Packages == null)
                {
                    _Packages = base.CreateObjectSet<Package>("Packages");
                }
                return _Packages;
            }
        }
        private ObjectSet<Package> _Packages;
    
        public ObjectSet<Subscription> Subscriptions
        {
            get
            {
                if (_Subscriptions == null)
                {
                    _Subscriptions = base.CreateObjectSet<Subscription>("Subscriptions");
                }
                return _Subscriptions;
            }
        }
        private ObjectSet<Subscription> _Subscriptions;
    
        public ObjectSet<Tour> Tours
        {
            get
            {
                if (_Tours == null)
                {
                    _Tours = base.CreateObjectSet<Tour>("Tours");
                }
                return _Tours;
            }
        }
        private ObjectSet<Tour> _Tours;
    
        public ObjectSet<User> Users
        {
            get
            {
                if (_Users == null)
                {
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
        private ObjectSet<User> _Users;

        /// <summary>
        /// AddObject puts the booking in the Added state under the Bookings set. Nothing is
        /// inserted until SaveChanges runs.
        /// </summary>
        public void AddToBookings(Booking booking)
        {
            base.AddObject("Bookings", booking);
        }

        public void AddToMailingLists(MailingList mailingList)
        {
            base.AddObject("MailingLists", mailingList);
        }

        public void AddToPackages(Package package)
        {
            base.AddObject("Packages", package);
        }

        public void AddToSubscriptions(Subscription subscription)
        {
            // Adds under the Subscriptions set; both key values should be set first, since they
            // identify the row.
            base.AddObject("Subscriptions", subscription);
        }

        public void AddToTours(Tour tour)
        {
            base.AddObject("Tours", tour);
        }

        public void AddToUsers(User user)
        {
            // Adds under the Users set, following the same pattern as the other AddTo methods.
            base.AddObject("Users", user);
        }
    }

    #endregion

}

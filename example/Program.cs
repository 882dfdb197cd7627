// Creates valrero.db from valreroModels.sql, saves a small booking site through valreroEntities,
// then reads it back in a new context through the navigation properties, lazily.
using System;
using System.IO;
using System.Linq;
using BeldeLio.Models;

class Program
{
    static void Main()
    {
        // The SQL script is read from, and the database file deleted in, the program's base
        // directory.
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        // Clears any data left by an earlier run; File.Delete does not throw when the file is
        // absent.
        File.Delete(Path.Combine(folder, "valrero.db"));
        using (var db = new valreroEntities())
        {
            // The whole script runs as a single store command before any entity is added, so the
            // tables exist by the time SaveChanges writes to them.
            db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(folder, "valreroModels.sql")));

            var package = Package.CreatePackage(1);
            package.packagename = "Cappadocia by balloon";
            package.location = "Goreme";
            package.adultprice = 100m;
            package.childprice = 60m;
            // The tours are never passed to AddToTours: setting their Package to this package,
            // which is already added, brings them into the context as well.
            db.AddToPackages(package);

            var spring = Tour.CreateTour(1);
            spring.departuredate = new DateTime(2027, 4, 12);
            spring.Package = package;
            var autumn = Tour.CreateTour(2);
            autumn.departuredate = new DateTime(2027, 10, 4);
            // Only the autumn tour gets an offer; spring's is left unset.
            autumn.offer = 80m;
            autumn.Package = package;

            var ayse = User.CreateUser("ayse");
            var mehmet = User.CreateUser("mehmet");
            db.AddToUsers(ayse);
            db.AddToUsers(mehmet);

            // Ayse books twice and the autumn tour receives two bookings, so both sides have a
            // collection with more than one entry when read back.
            AddBooking(db, 1, spring, ayse, 2, 1);
            AddBooking(db, 2, autumn, mehmet, 1, 0);
            AddBooking(db, 3, autumn, ayse, 2, 0);

            var news = MailingList.CreateMailingList(1);
            news.title = "Offers";
            db.AddToMailingLists(news);
            foreach (var user in new[] { ayse, mehmet })
            {
                // The factory is given the user's name and the list's id taken from the two
                // entities it links, and the navigation properties set below point at those same
                // objects.
                var subscription = Subscription.CreateSubscription(user.username, news.mailinglistID);
                subscription.subscriptiondate = new DateTime(2026, 12, 1);
                subscription.User = user;
                subscription.MailingList = news;
                db.AddToSubscriptions(subscription);
            }
            // Prints 11: one package, two tours, two users, three bookings, one list and two
            // subscriptions.
            Console.WriteLine("saved {0} rows", db.SaveChanges());
        }

        // A second context starts with nothing cached, so every value printed below comes back
        // from the database.
        using (var db = new valreroEntities())
        {
            // Ordering by id keeps the output order fixed from run to run.
            foreach (var booking in db.Bookings.OrderBy(b => b.bookingID))
                Console.WriteLine("booking {0}: {1:yyyy-MM-dd} {2}, {3}, {4} adults {5} children",
                    booking.bookingID, booking.Tour.departuredate, booking.Tour.Package.packagename,
                    booking.User.username, booking.adults, booking.children);
            foreach (var tour in db.Tours.OrderBy(t => t.tourID))
                Console.WriteLine("tour {0} ({1:yyyy-MM-dd}): bookings {2}", tour.tourID, tour.departuredate,
                    string.Join(", ", tour.Bookings.Select(b => b.bookingID + " by " + b.User.username)));
            // No ordering is needed because only one list is saved.
            foreach (var list in db.MailingLists)
                Console.WriteLine("list {0}: {1}", list.title,
                    string.Join(", ", list.Subscriptions.Select(s => s.User.username)));
        }
    }

    /// <summary>
    /// Only the booking is added here; the tour and user it points to must already be in the
    /// context, or reach it through these references.
    /// </summary>
    static void AddBooking(valreroEntities db, int id, Tour tour, User user, int adults, int children)
    {
        var booking = Booking.CreateBooking(id);
        // Setting the reference also puts the booking into tour.Bookings and, on the next line,
        // into user.Bookings.
        booking.Tour = tour;
        booking.User = user;
        booking.adults = adults;
        booking.children = children;
        booking.status = "confirmed";
        db.AddToBookings(booking);
    }
}

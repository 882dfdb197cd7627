/*
 * Runs valreroEntities against the database file: xUnit builds a new instance for each test, and
 * its constructor deletes valrero.db and reruns valreroModels.sql, so every test begins with empty
 * tables. Seed writes one row of each entity type through a single context. The tests then read,
 * query, navigate, update, break constraints and serialize through fresh contexts, so what they
 * assert came back from the database and not from the first context's cache.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using BeldeLio.Models;
using Xunit;

// Every test starts from a new valrero.db, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ValreroEntitiesTests
{
    /// <summary>
    /// The SQL script is read from, and the database deleted in, this folder.
    /// </summary>
    static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

    public ValreroEntitiesTests()
    {
        // Removing the file before running the script keeps rows from an earlier test out of this
        // one.
        File.Delete(Path.Combine(Folder, "valrero.db"));
        using (var db = new valreroEntities())
            db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(Folder, "valreroModels.sql")));
    }

    // A package with one tour, a user who booked it and subscribed to a list.
    static void Seed()
    {
        using (var db = new valreroEntities())
        {
            var package = Package.CreatePackage(1);
            package.packagename = "Ephesus";
            package.adultprice = 100.5m;
            db.AddToPackages(package);
            var tour = Tour.CreateTour(10);
            tour.departuredate = new DateTime(2027, 5, 1, 9, 30, 0);
            tour.Package = package;
            db.AddToTours(tour);
            var user = User.CreateUser("ayse");
            db.AddToUsers(user);
            var booking = Booking.CreateBooking(100);
            booking.Tour = tour;
            booking.User = user;
            booking.adults = 2;
            booking.status = "new";
            db.AddToBookings(booking);
            var list = MailingList.CreateMailingList(5);
            list.title = "Offers";
            db.AddToMailingLists(list);
            // No navigation properties are set: the subscription points at the user and list only
            // through the values "ayse" and 5, which match their keys.
            var subscription = Subscription.CreateSubscription("ayse", 5);
            subscription.subscriptiondate = new DateTime(2026, 12, 1);
            db.AddToSubscriptions(subscription);
            // Six is one for each added object; the associations are foreign keys, so they add no
            // separate count.
            Assert.Equal(6, db.SaveChanges());
        }
    }

    [Fact]
    public void OpensThreeWays()
    {
        // The same named connection string is used three ways: by the parameterless constructor,
        // by passing the string, and by passing an EntityConnection built from it.
        string named = ConfigurationManager.ConnectionStrings["valreroEntities"].ConnectionString;
        using (var db = new valreroEntities())
            Assert.Equal(0, db.Packages.Count());
        using (var db = new valreroEntities(named))
            Assert.Equal(0, db.Tours.Count());
        using (var connection = new EntityConnection(named))
        using (var db = new valreroEntities(connection))
            Assert.Equal(0, db.Users.Count());
    }

    [Fact]
    public void SavesAndReadsBackEachEntityType()
    {
        Seed();
        using (var db = new valreroEntities())
        {
            Assert.Equal(100.5m, db.Packages.Single().adultprice);
            var tour = db.Tours.Single();
            Assert.Equal(new DateTime(2027, 5, 1, 9, 30, 0), tour.departuredate);
            // Only the Package navigation was set, and packageID came back as 1, the package's id.
            Assert.Equal(1, tour.packageID);
            Assert.Equal("ayse", db.Users.Single().username);
            var booking = db.Bookings.Single();
            // children was never set, so it reads back as null; the int? array lets that null be
            // compared.
            Assert.Equal(new int?[] { 10, 2, null }, new[] { booking.tourID, booking.adults, booking.children });
            Assert.Equal("ayse", booking.username);
            Assert.Equal("Offers", db.MailingLists.Single().title);
            var subscription = db.Subscriptions.Single();
            Assert.Equal(5, subscription.mailinglistID);
            Assert.Equal(new DateTime(2026, 12, 1), subscription.subscriptiondate);
        }
    }

    [Fact]
    public void QueriesTheSetsWithLinq()
    {
        using (var db = new valreroEntities())
        {
            // Tours are inserted out of id order, with offers 30, 10 and 20, so the queries cannot
            // pass just by returning insertion order.
            foreach (int id in new[] { 3, 1, 2 })
            {
                var tour = Tour.CreateTour(id);
                tour.offer = id * 10m;
                db.AddToTours(tour);
            }
            db.SaveChanges();
        }
        using (var db = new valreroEntities())
        {
            // offer > 15 keeps 30 and 20, which belong to tours 3 and 2, and sorting by id in
            // descending order gives {3, 2}.
            Assert.Equal(new[] { 3, 2 }, db.Tours.Where(t => t.offer > 15m).OrderByDescending(t => t.tourID).Select(t => t.tourID).ToArray());
            Assert.Equal(3, db.Tours.Count());
            // The lowest offer is 10, which belongs to tour 1.
            Assert.Equal(1, db.Tours.OrderBy(t => t.offer).First().tourID);
        }
    }

    [Fact]
    public void NavigatesEachAssociationBothWays()
    {
        Seed();
        using (var db = new valreroEntities())
        {
            var booking = db.Bookings.Single();
            Assert.Equal("Ephesus", booking.Tour.Package.packagename);
            Assert.Equal("ayse", booking.User.username);
            var subscription = db.Subscriptions.Single();
            Assert.Equal("Offers", subscription.MailingList.title);
            Assert.Equal("ayse", subscription.User.username);

            var user = db.Users.Single();
            // Same and not Equal: the context returns the one object it already tracks for a key,
            // so the lazily loaded collection holds the instance queried above.
            Assert.Same(booking, user.Bookings.Single());
            Assert.Same(subscription, user.Subscriptions.Single());
            Assert.Same(subscription, db.MailingLists.Single().Subscriptions.Single());
            // Two collection hops, package to tours to bookings, reach that same booking.
            Assert.Same(booking, db.Packages.Single().Tours.Single().Bookings.Single());
        }
        using (var db = new valreroEntities())
        {
            // With lazy loading off, the reference stays null until TourReference.Load fetches it
            // explicitly.
            db.ContextOptions.LazyLoadingEnabled = false;
            var booking = db.Bookings.Single();
            Assert.Null(booking.Tour);
            booking.TourReference.Load();
            Assert.Equal(10, booking.Tour.tourID);
        }
    }

    [Fact]
    public void SavesChangedScalars()
    {
        Seed();
        using (var db = new valreroEntities())
        {
            var booking = db.Bookings.Single();
            booking.status = "paid";
            // children goes from null to 1, so a nullable column is also shown to be updated.
            booking.children = 1;
            db.SaveChanges();
        }
        using (var db = new valreroEntities())
        {
            var booking = db.Bookings.Single();
            Assert.Equal("paid", booking.status);
            Assert.Equal(1, booking.children);
        }
    }

    [Fact]
    public void RefusesWhatTheKeysForbid()
    {
        Seed();
        using (var db = new valreroEntities())
        {
            // A fresh context does not track Seed's subscription, so it accepts this duplicate
            // ("ayse", 5) pair, and the failure comes only when the rows are saved.
            db.AddToSubscriptions(Subscription.CreateSubscription("ayse", 5));
            Assert.Throws<UpdateException>(() => db.SaveChanges());
        }
        // No context is involved: the username setter itself rejects null.
        Assert.Throws<ConstraintException>(() => Subscription.CreateSubscription("ayse", 5).username = null);
        using (var db = new valreroEntities())
        {
            var booking = Booking.CreateBooking(101);
            // No tour 99 was seeded, and the save is expected to fail.
            booking.tourID = 99;
            db.AddToBookings(booking);
            Assert.Throws<UpdateException>(() => db.SaveChanges());
        }
    }

    [Fact]
    public void SerializesABookingWithItsTour()
    {
        Seed();
        var serializer = new DataContractSerializer(typeof(Booking));
        var stream = new MemoryStream();
        using (var db = new valreroEntities())
            serializer.WriteObject(stream, db.Bookings.Include("Tour").Single());
        // The stream is rewound so that reading starts at the first byte written.
        stream.Position = 0;
        var copy = (Booking)serializer.ReadObject(stream);
        Assert.Equal(100, copy.bookingID);
        Assert.Equal(new DateTime(2027, 5, 1, 9, 30, 0), copy.Tour.departuredate);
        // The copy is detached, yet its tour's Bookings contains the copy itself, so both ends of
        // the association come back from deserialization.
        Assert.Contains(copy, copy.Tour.Bookings);
    }
}

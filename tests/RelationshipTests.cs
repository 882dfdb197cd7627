/*
 * Checks, with no context or database, that setting one end of an association updates the other
 * end: a booking's tour reference, and a list's subscription collection.
 */
using BeldeLio.Models;
using Xunit;

public class RelationshipTests
{
    [Fact]
    public void BothEndsStayInStepOnDetachedEntities()
    {
        var tour = Tour.CreateTour(1);
        var booking = Booking.CreateBooking(10);
        booking.Tour = tour;
        Assert.Contains(booking, tour.Bookings);

        var list = MailingList.CreateMailingList(2);
        var subscription = Subscription.CreateSubscription("ann", 2);
        list.Subscriptions.Add(subscription);
        Assert.Same(list, subscription.MailingList);
    }
}

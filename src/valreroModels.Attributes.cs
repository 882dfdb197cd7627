using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

// The model's schema and its five associations; the role names are the ones the navigation
// properties use. A nullable foreign key makes the principal end 0..1, a non-null one 1.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("BeldeLio.Models", "FK_Bookings_Tours", "Tours", RelationshipMultiplicity.ZeroOrOne, typeof(BeldeLio.Models.Tour), "Bookings", RelationshipMultiplicity.Many, typeof(BeldeLio.Models.Booking), true)]
[assembly: EdmRelationshipAttribute("BeldeLio.Models", "FK_Bookings_Users", "Users", RelationshipMultiplicity.ZeroOrOne, typeof(BeldeLio.Models.User), "Bookings", RelationshipMultiplicity.Many, typeof(BeldeLio.Models.Booking), true)]
[assembly: EdmRelationshipAttribute("BeldeLio.Models", "FK__Tours__Packages", "Packages", RelationshipMultiplicity.ZeroOrOne, typeof(BeldeLio.Models.Package), "Tours", RelationshipMultiplicity.Many, typeof(BeldeLio.Models.Tour), true)]
[assembly: EdmRelationshipAttribute("BeldeLio.Models", "FK_Subscriptions_MailingLists", "MailingLists", RelationshipMultiplicity.One, typeof(BeldeLio.Models.MailingList), "Subscriptions", RelationshipMultiplicity.Many, typeof(BeldeLio.Models.Subscription), true)]
[assembly: EdmRelationshipAttribute("BeldeLio.Models", "FK_Subscriptions_Users", "Users", RelationshipMultiplicity.One, typeof(BeldeLio.Models.User), "Subscriptions", RelationshipMultiplicity.Many, typeof(BeldeLio.Models.Subscription), true)]

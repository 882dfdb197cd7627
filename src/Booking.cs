/*
 * Represents one booking row as an Entity Framework entity. It has an integer key, nullable scalar
 * columns, and two navigation properties that read and write through the RelationshipManager
 * inherited from EntityObject. Tour and User resolve through the FK_Bookings_Tours and
 * FK_Bookings_Users associations, and those names must match the conceptual model. The
 * valreroEntities context exposes these objects as its Bookings set, and Tour holds the other side
 * of FK_Bookings_Tours as its Bookings collection.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BeldeLio.Models {
    /// <summary>
    /// Booking entity mapped to the "Booking" type in the BeldeLio.Models conceptual model; every
    /// scalar setter reports changing and changed so the ObjectContext's change tracker records the
    /// edit before SaveChanges.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeldeLio.Models", Name="Booking")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Booking : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Booking object.
        /// </summary>
        /// <param name="bookingID">Initial value of the "bookingID" property.</param>
        public static Booking CreateBooking(global::System.Int32 bookingID) {
            // The key is set through the bookingID setter rather than the field. The new object is
            // not attached to any context yet, so no tracker records the notifications. For
            // example, CreateBooking(7) compares 0 with 7, finds them different and stores 7.
            // CreateBooking(0) matches the default and returns without touching the field.
            Booking booking = new Booking();
            booking.bookingID = bookingID;
            return booking;
        }
        /// <summary>
        /// Backing field for the entity key; it holds 0 until a value is assigned.
        /// </summary>
        private global::System.Int32 _bookingID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 bookingID {
            get {
                return this._bookingID;
            }
            set {
                // Only a differing value raises the notifications. Assigning the current key
                // again, such as 7 over 7, does nothing and the tracker never hears of it.
                if (this._bookingID != value) {
                    // ReportPropertyChanging has to come before the field write so the tracker can
                    // record the old value before it is overwritten.
                    this.ReportPropertyChanging("bookingID");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged, which
                    // keeps every scalar setter on the same path.
                    this._bookingID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("bookingID");
                }
            }
        }
        private Nullable<global::System.Int32> _tourID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> tourID {
            get {
                return this._tourID;
            }
            set {
                // Unlike the key, this setter has no equality check. Each assignment raises both
                // notifications, even one that writes back the same value.
                this.ReportPropertyChanging("tourID");
                this._tourID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tourID");
            }
        }
        private global::System.String _username;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String username {
            get {
                return this._username;
            }
            set {
                this.ReportPropertyChanging("username");
                // Passing true allows null, so clearing username stores null instead of throwing.
                // The User navigation below reads the relationship manager, not this field, so
                // setting one does not change the other in this class.
                this._username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("username");
            }
        }
        private Nullable<global::System.Int32> _adults;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> adults {
            get {
                return this._adults;
            }
            set {
                // Any Int32 or null is stored as given; nothing here checks it against children or
                // against the related Tour.
                this.ReportPropertyChanging("adults");
                this._adults = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("adults");
            }
        }
        private Nullable<global::System.Int32> _children;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> children {
            get {
                return this._children;
            }
            set {
                this.ReportPropertyChanging("children");
                this._children = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("children");
            }
        }
        private global::System.String _status;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String status {
            get {
                return this._status;
            }
            set {
                this.ReportPropertyChanging("status");
                // Stored as free text with null allowed; this class enforces no set of permitted
                // values.
                this._status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("status");
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this property,
        /// while DataMember keeps it in DataContract serialization. IsReference on the class lets a
        /// graph such as booking to tour to bookings serialize without looping.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK_Bookings_Tours", "Tours")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Tour Tour {
            get {
                // The two strings are the association's full name and the target role. With lazy
                // loading on in valreroEntities, reading Value on an attached booking whose tour
                // is not loaded can query the database. Value is null when no tour is related.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("BeldeLio.Models.FK_Bookings_Tours", "Tours").Value;
            }
            // Assigning null removes the relationship. Assigning a Tour links this booking to it,
            // and the tour's Bookings collection reflects the same association.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("BeldeLio.Models.FK_Bookings_Tours", "Tours").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public EntityReference<Tour> TourReference {
            get {
                // Returns the EntityReference itself, which offers Load, IsLoaded and EntityKey
                // for explicit control over the association that Tour reads.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("BeldeLio.Models.FK_Bookings_Tours", "Tours");
            }
            set {
                // A null assignment is ignored and the existing reference stays. A non-null one,
                // as during deserialization, initializes the relationship from the supplied
                // reference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Tour>("BeldeLio.Models.FK_Bookings_Tours", "Tours", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK_Bookings_Users", "Users")]
        public User User {
            get {
                // Same pattern as Tour, on FK_Bookings_Users with role Users. The result is null
                // when no user is linked or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BeldeLio.Models.FK_Bookings_Users", "Users").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BeldeLio.Models.FK_Bookings_Users", "Users").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public EntityReference<User> UserReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BeldeLio.Models.FK_Bookings_Users", "Users");
            }
            set {
                // Null is ignored here too, so the current user reference is kept.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("BeldeLio.Models.FK_Bookings_Users", "Users", value);
                }
            }
        }
    }
}

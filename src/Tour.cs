/*
 * Represents a tour entity with an integer key, an optional departure date, a nullable decimal
 * offer and a nullable packageID. It has two relationships: the Bookings collection on
 * FK_Bookings_Tours and the Package reference on FK__Tours__Packages. The navigation members
 * delegate every read and write to the inherited RelationshipManager, so Booking.Tour and
 * Package.Tours see the same associations from their sides. The context exposes these objects as
 * its Tours set.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BeldeLio.Models {
    /// <summary>
    /// IsReference on the data contract stops the back-references between a tour, its bookings and
    /// its package from recursing during serialization.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeldeLio.Models", Name="Tour")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Tour : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Tour object.
        /// </summary>
        /// <param name="tourID">Initial value of the "tourID" property.</param>
        public static Tour CreateTour(global::System.Int32 tourID) {
            // CreateTour(3) stores 3 through the setter, while departuredate, offer and packageID
            // stay null.
            Tour tour = new Tour();
            tour.tourID = tourID;
            return tour;
        }
        private global::System.Int32 _tourID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 tourID {
            get {
                return this._tourID;
            }
            set {
                // The equality guard makes assigning the current key a no-op with no
                // notifications.
                if (this._tourID != value) {
                    this.ReportPropertyChanging("tourID");
                    this._tourID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("tourID");
                }
            }
        }
        /// <summary>
        /// Nullable; null is stored as is, and the setter does no date checks.
        /// </summary>
        private Nullable<global::System.DateTime> _departuredate;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> departuredate {
            get {
                return this._departuredate;
            }
            set {
                this.ReportPropertyChanging("departuredate");
                this._departuredate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("departuredate");
            }
        }
        /// <summary>
        /// Nullable decimal with no range check; nothing in this class combines it with the
        /// package's prices.
        /// </summary>
        private Nullable<global::System.Decimal> _offer;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> offer {
            get {
                return this._offer;
            }
            set {
                this.ReportPropertyChanging("offer");
                // Each assignment reports a change, even one that rewrites the same offer.
                this._offer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("offer");
            }
        }
        /// <summary>
        /// This scalar is separate from the Package navigation property below. Neither setter in
        /// this class writes the other, so code that changes one should account for the other.
        /// </summary>
        private Nullable<global::System.Int32> _packageID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> packageID {
            get {
                return this._packageID;
            }
            set {
                this.ReportPropertyChanging("packageID");
                this._packageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("packageID");
            }
        }
        /// <summary>
        /// The many side of FK_Bookings_Tours under role Bookings. Adding a booking here sets that
        /// booking's Tour to this tour, and removing it clears that link.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK_Bookings_Tours", "Bookings")]
        public EntityCollection<Booking> Bookings {
            get {
                // With lazy loading enabled in the context, enumerating this collection on an
                // attached tour can load its bookings from the database.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Booking>("BeldeLio.Models.FK_Bookings_Tours", "Bookings");
            }
            set {
                // Null is ignored so the current collection survives.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Booking>("BeldeLio.Models.FK_Bookings_Tours", "Bookings", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK__Tours__Packages", "Packages")]
        public Package Package {
            // Returns null when no package is linked or, with lazy loading off, when none has been
            // loaded yet.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("BeldeLio.Models.FK__Tours__Packages", "Packages").Value;
            }
            // Assigning a Package also adds this tour to that package's Tours collection; null
            // removes the link.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("BeldeLio.Models.FK__Tours__Packages", "Packages").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public EntityReference<Package> PackageReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("BeldeLio.Models.FK__Tours__Packages", "Packages");
            }
            set {
                // A null assignment leaves the existing reference in place.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Package>("BeldeLio.Models.FK__Tours__Packages", "Packages", value);
                }
            }
        }
    }
}

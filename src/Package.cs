/*
 * Represents a package entity with an integer key, descriptive strings, two nullable decimal
 * prices, a nullable integer sales value and two URL strings. It also has the Tours collection of
 * the FK__Tours__Packages association. Every non-key setter raises the changing and changed
 * notifications unconditionally, so an attached ObjectContext is told of an edit on any
 * assignment. Tour holds the other end through its Package reference, and the context exposes
 * these objects as its Packages set.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BeldeLio.Models {
    /// <summary>
    /// IsReference on the data contract matters here because Package and Tour point at each other
    /// through their navigation properties.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeldeLio.Models", Name="Package")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Package : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Package object.
        /// </summary>
        /// <param name="packageID">Initial value of the "packageID" property.</param>
        public static Package CreatePackage(global::System.Int32 packageID) {
            // CreatePackage(12) runs the key setter, which sees 0 differ from 12 and stores it;
            // every other column starts null.
            Package package = new Package();
            package.packageID = packageID;
            return package;
        }
        /// <summary>
        /// Backing field for the entity key, 0 until assigned.
        /// </summary>
        private global::System.Int32 _packageID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 packageID {
            get {
                return this._packageID;
            }
            set {
                // Of this class's setters, only the key setter skips notifications for an
                // unchanged value.
                if (this._packageID != value) {
                    this.ReportPropertyChanging("packageID");
                    this._packageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("packageID");
                }
            }
        }
        /// <summary>
        /// Optional text; null is allowed and stored as given.
        /// </summary>
        private global::System.String _location;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String location {
            get {
                return this._location;
            }
            set {
                this.ReportPropertyChanging("location");
                // With true, SetValidValue accepts null and returns the string unchanged; no
                // length or format check runs here.
                this._location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("location");
            }
        }
        private global::System.String _packagename;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String packagename {
            get {
                return this._packagename;
            }
            set {
                // The changing notification precedes the write so the tracker can capture the
                // previous name before it is replaced.
                this.ReportPropertyChanging("packagename");
                this._packagename = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("packagename");
            }
        }
        private global::System.String _description;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String description {
            get {
                return this._description;
            }
            set {
                // Each write raises both notifications, even when the new description equals the
                // old one.
                this.ReportPropertyChanging("description");
                this._description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("description");
            }
        }
        /// <summary>
        /// Nullable decimal stored as given; nothing in this class relates it to childprice or to a
        /// tour's offer.
        /// </summary>
        private Nullable<global::System.Decimal> _adultprice;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> adultprice {
            get {
                return this._adultprice;
            }
            set {
                this.ReportPropertyChanging("adultprice");
                // For Nullable<Decimal>, SetValidValue passes the value through unchanged,
                // including null.
                this._adultprice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("adultprice");
            }
        }
        /// <summary>
        /// Stored independently of adultprice, with no check that one is set when the other is.
        /// </summary>
        private Nullable<global::System.Decimal> _childprice;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> childprice {
            get {
                return this._childprice;
            }
            set {
                this.ReportPropertyChanging("childprice");
                this._childprice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("childprice");
            }
        }
        /// <summary>
        /// Free text, null allowed. It is distinct from Tour.departuredate, which is a nullable
        /// DateTime on each tour.
        /// </summary>
        private global::System.String _departure;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String departure {
            get {
                return this._departure;
            }
            set {
                this.ReportPropertyChanging("departure");
                this._departure = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("departure");
            }
        }
        /// <summary>
        /// Nullable Int32 with no bounds. A caller computing sales + 1 on a null value gets null,
        /// because lifted arithmetic propagates null, so null must be handled before incrementing.
        /// </summary>
        private Nullable<global::System.Int32> _sales;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> sales {
            get {
                return this._sales;
            }
            set {
                this.ReportPropertyChanging("sales");
                // Every assignment notifies the tracker, so read-modify-write on an attached
                // package reports the new count as a change.
                this._sales = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sales");
            }
        }
        private global::System.String _tourpicurl;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tourpicurl {
            get {
                return this._tourpicurl;
            }
            set {
                this.ReportPropertyChanging("tourpicurl");
                // Stored exactly as given; the setter does no URL validation.
                this._tourpicurl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tourpicurl");
            }
        }
        private global::System.String _tourvidurl;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tourvidurl {
            get {
                return this._tourvidurl;
            }
            set {
                this.ReportPropertyChanging("tourvidurl");
                // Same handling as tourpicurl, with null allowed and no format check.
                this._tourvidurl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tourvidurl");
            }
        }
        /// <summary>
        /// Ignored by the XML and SOAP serializers but kept for DataContract. The role name Tours
        /// selects the many side of FK__Tours__Packages.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK__Tours__Packages", "Tours")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<Tour> Tours {
            get {
                // Adding a Tour to this collection sets that tour's Package to this package. With
                // lazy loading enabled, enumerating it on an attached package can load the tours
                // from the database.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Tour>("BeldeLio.Models.FK__Tours__Packages", "Tours");
            }
            set {
                // Null is ignored, keeping the existing collection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Tour>("BeldeLio.Models.FK__Tours__Packages", "Tours", value);
                }
            }
        }
    }
}

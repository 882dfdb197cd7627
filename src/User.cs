/*
 * Defines an Entity Framework entity whose only scalar is a non-null string key, plus two
 * collection navigation properties for the bookings and subscriptions that refer to it. CreateUser
 * builds an instance with that key already set. The key's setter reports the change before and
 * after storing it, so the object context's change tracking records it. Neither collection is held
 * in a field: each get asks the entity's RelationshipManager for the collection under a named
 * association and role, which is the same collection that is updated when a booking or
 * subscription is pointed at this user.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BeldeLio.Models {
    /// <summary>
    /// User entity, keyed by username; bookings and subscriptions point at it through
    /// FK_Bookings_Users and FK_Subscriptions_Users.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeldeLio.Models", Name="User")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class User : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new User object.
        /// </summary>
        /// <param name="username">Initial value of the "username" property.</param>
        public static User CreateUser(global::System.String username) {
            User user = new User();
            // The name goes through the property setter, so a null username is rejected here with
            // a ConstraintException rather than at save time.
            user.username = username;
            return user;
        }
        /// <summary>
        /// Written only by the username setter; the mapping attribute sits on the property, not on
        /// this field.
        /// </summary>
        private global::System.String _username;
        /// <summary>
        /// EntityKeyProperty marks username as the entity key, and IsNullable=false is the rule the
        /// setter enforces.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String username {
            get {
                return this._username;
            }
            set {
                // The string comparison is by value, so assigning the name the entity already has
                // reports nothing and does not mark the entity as changed.
                if (this._username != value) {
                    // Changing is reported before the field is written and Changed after it, so
                    // change tracking can capture the old value and then the new one.
                    this.ReportPropertyChanging("username");
                    // Passing false as the nullable flag makes SetValidValue throw a
                    // ConstraintException on null; in that case the field keeps its old value even
                    // though Changing was already reported.
                    this._username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("username");
                }
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP output, while
        /// DataMember keeps it in data-contract serialization, where IsReference on the class lets
        /// the cycle from booking to user and back be written once.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK_Bookings_Users", "Bookings")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<Booking> Bookings {
            get {
                // Works on detached entities too, since the relationship manager belongs to the
                // entity itself and not to a context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Booking>("BeldeLio.Models.FK_Bookings_Users", "Bookings");
            }
            set {
                // A null assignment is ignored and the current collection stays; a non-null one is
                // installed as this end of FK_Bookings_Users.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Booking>("BeldeLio.Models.FK_Bookings_Users", "Bookings", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK_Subscriptions_Users", "Subscriptions")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<Subscription> Subscriptions {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subscription>("BeldeLio.Models.FK_Subscriptions_Users", "Subscriptions");
            }
            set {
                // Same rule as Bookings, for the FK_Subscriptions_Users association.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subscription>("BeldeLio.Models.FK_Subscriptions_Users", "Subscriptions", value);
                }
            }
        }
    }
}

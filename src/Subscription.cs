/*
 * Represents a subscription that links a user name to a mailing list, keyed by username and
 * mailinglistID together, with an optional subscription date. The MailingList and User navigation
 * properties use the FK_Subscriptions_MailingLists and FK_Subscriptions_Users associations through
 * the inherited RelationshipManager. MailingList holds the opposite side as its Subscriptions
 * collection, and the context exposes these objects as its Subscriptions set.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BeldeLio.Models {
    /// <summary>
    /// Both username and mailinglistID carry EntityKeyProperty=true, so the pair together, not
    /// either alone, identifies a subscription.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeldeLio.Models", Name="Subscription")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Subscription : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Subscription object.
        /// </summary>
        /// <param name="username">Initial value of the "username" property.</param>
        /// <param name="mailinglistID">Initial value of the "mailinglistID" property.</param>
        public static Subscription CreateSubscription(global::System.String username, global::System.Int32 mailinglistID) {
            // Each setter compares before validating. CreateSubscription(null, 0) therefore
            // matches both defaults and returns an object whose username is still null, with no
            // exception. A non-null name is stored normally.
            Subscription subscription = new Subscription();
            subscription.username = username;
            subscription.mailinglistID = mailinglistID;
            return subscription;
        }
        private global::System.String _username;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String username {
            get {
                return this._username;
            }
            set {
                // The != operator compares string contents, so an equal string skips the
                // notifications. The null check in SetValidValue runs only after this comparison
                // passes.
                if (this._username != value) {
                    this.ReportPropertyChanging("username");
                    // Passing false makes the key non-nullable. Replacing a name with null throws
                    // a ConstraintException from SetValidValue, after ReportPropertyChanging has
                    // already run.
                    this._username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("username");
                }
            }
        }
        private global::System.Int32 _mailinglistID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 mailinglistID {
            get {
                return this._mailinglistID;
            }
            set {
                // As with username, assigning the current value, such as 3 over 3, raises nothing.
                if (this._mailinglistID != value) {
                    this.ReportPropertyChanging("mailinglistID");
                    this._mailinglistID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("mailinglistID");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime stored as given. Nothing here fills it in, so it stays null unless a
        /// caller assigns it.
        /// </summary>
        private Nullable<global::System.DateTime> _subscriptiondate;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> subscriptiondate {
            get {
                return this._subscriptiondate;
            }
            set {
                this.ReportPropertyChanging("subscriptiondate");
                // For Nullable<DateTime>, SetValidValue passes the value through unchanged.
                this._subscriptiondate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("subscriptiondate");
            }
        }
        /// <summary>
        /// The role name MailingLists selects the single list on the one side. Setting it adds this
        /// subscription to that list's Subscriptions collection, and setting null unlinks it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK_Subscriptions_MailingLists", "MailingLists")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public MailingList MailingList {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("BeldeLio.Models.FK_Subscriptions_MailingLists", "MailingLists").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("BeldeLio.Models.FK_Subscriptions_MailingLists", "MailingLists").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public EntityReference<MailingList> MailingListReference {
            get {
                // Exposes the reference itself for explicit Load calls or EntityKey access when
                // lazy loading is off or not wanted.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("BeldeLio.Models.FK_Subscriptions_MailingLists", "MailingLists");
            }
            set {
                // Null is ignored, so an existing reference is not replaced by nothing.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MailingList>("BeldeLio.Models.FK_Subscriptions_MailingLists", "MailingLists", value);
                }
            }
        }
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK_Subscriptions_Users", "Users")]
        public User User {
            // Same pattern on FK_Subscriptions_Users. The related User and the username key are
            // separate members, and neither setter here writes the other.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BeldeLio.Models.FK_Subscriptions_Users", "Users").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BeldeLio.Models.FK_Subscriptions_Users", "Users").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public EntityReference<User> UserReference {
            get {
                // Returns the EntityReference for the user side, for explicit loading or key
                // inspection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("BeldeLio.Models.FK_Subscriptions_Users", "Users");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("BeldeLio.Models.FK_Subscriptions_Users", "Users", value);
                }
            }
        }
    }
}

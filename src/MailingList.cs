/*
 * Represents a mailing list entity with an integer key, an optional title and description, and the
 * Subscriptions collection reached through the FK_Subscriptions_MailingLists association.
 * Subscription holds the other end as its MailingList reference, and the context exposes these
 * objects through its MailingLists set.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BeldeLio.Models {
    /// <summary>
    /// IsReference on the data contract keeps a list and its subscriptions from serializing each
    /// other repeatedly when both sides are in the graph.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeldeLio.Models", Name="MailingList")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MailingList : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new MailingList object.
        /// </summary>
        /// <param name="mailinglistID">Initial value of the "mailinglistID" property.</param>
        public static MailingList CreateMailingList(global::System.Int32 mailinglistID) {
            // Only the key is set. Title, description and the collection stay null or empty until
            // they are assigned or loaded.
            MailingList mailingList = new MailingList();
            mailingList.mailinglistID = mailinglistID;
            return mailingList;
        }
        private global::System.Int32 _mailinglistID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 mailinglistID {
            get {
                return this._mailinglistID;
            }
            set {
                // Equal values are skipped, so assigning the same key, such as 4 over 4, raises no
                // notification.
                if (this._mailinglistID != value) {
                    this.ReportPropertyChanging("mailinglistID");
                    this._mailinglistID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("mailinglistID");
                }
            }
        }
        private global::System.String _title;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String title {
            get {
                return this._title;
            }
            set {
                this.ReportPropertyChanging("title");
                // The second argument, true, lets null through. With false, SetValidValue would
                // reject null with a ConstraintException.
                this._title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("title");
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
                this.ReportPropertyChanging("description");
                // Like title, each assignment reports a change even when the text is identical.
                this._description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("description");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeldeLio.Models", "FK_Subscriptions_MailingLists", "Subscriptions")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<Subscription> Subscriptions {
            get {
                // Returns the live collection for this association. With lazy loading enabled,
                // enumerating it on an attached list can load its subscriptions. Adding a
                // Subscription here sets that subscription's MailingList to this list.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subscription>("BeldeLio.Models.FK_Subscriptions_MailingLists", "Subscriptions");
            }
            set {
                // Null is ignored so the current collection is kept.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subscription>("BeldeLio.Models.FK_Subscriptions_MailingLists", "Subscriptions", value);
                }
            }
        }
    }
}

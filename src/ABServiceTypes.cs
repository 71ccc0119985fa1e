/*
 * XML-serializable data for the address-book SOAP calls: three header classes derived from
 * SoapHeader, entity classes for book info, contacts, annotations, groups and dynamic items, one
 * request class for each of the eleven operations and response classes for nine of them. Every
 * class is tagged with the same AddressBook XML namespace, so its child elements are written and
 * read in that namespace. Each class keeps private fields behind public get/set properties;
 * XmlSerializer works only through those properties, names each element after its property, leaves
 * out null members and writes an array as a wrapper element with one child per item. Request
 * classes are named after their operation plus RequestType. Membership and five response classes
 * have no members, so they serialize as empty elements.
 */
namespace MSNPSharp.MSNWS.MSNABSharingService {

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABApplicationHeader : System.Web.Services.Protocols.SoapHeader {

        /// <summary>
        /// Deriving from SoapHeader lets a SOAP client send this class in the message header; it
        /// carries just this one id string, which the example sets to a fixed value.
        /// </summary>
        private string applicationIdField;

        /// <remarks/>
        public string applicationId {
            get {
                return this.applicationIdField;
            }
            set {
                this.applicationIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABAuthHeader : System.Web.Services.Protocols.SoapHeader {

        /// <summary>
        /// The ticket string for each call; if it is left null the ticketToken element is omitted
        /// and the header goes out with no content.
        /// </summary>
        private string ticketTokenField;

        /// <remarks/>
        public string ticketToken {
            get {
                return this.ticketTokenField;
            }
            set {
                this.ticketTokenField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ServiceHeader : System.Web.Services.Protocols.SoapHeader {

        /// <summary>
        /// Same shape as the other two headers, holding one version string; the example sets
        /// ABAuthHeader and ABApplicationHeader but never this one.
        /// </summary>
        private string versionField;

        /// <remarks/>
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABInfoType {

        /// <summary>
        /// Describes the book itself; the example fills only name, so ownerEmail stays null and is
        /// left out of the request XML.
        /// </summary>
        private string nameField;

        private string ownerEmailField;

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string ownerEmail {
            get {
                return this.ownerEmailField;
            }
            set {
                this.ownerEmailField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ContactType {

        /// <summary>
        /// Identifies a contact; the contacts the example sends to ABContactAdd carry only
        /// passportName, so this is null on the way in and is read back from ABFindAll.
        /// </summary>
        private string contactIdField;

        /// <summary>
        /// The example fills this from its email arguments and prints it beside contactId after
        /// reading the book back.
        /// </summary>
        private string passportNameField;

        /// <summary>
        /// Optional text; when its element is absent, deserializing leaves it null rather than
        /// empty.
        /// </summary>
        private string displayNameField;

        /// <summary>
        /// Name/value pairs, serialized as an annotations wrapper with one Annotation element per
        /// item; an empty array still produces the wrapper, while null produces nothing.
        /// </summary>
        private Annotation[] annotationsField;

        /// <summary>
        /// A list of group id strings, each written by default as a string child element of
        /// groupIds.
        /// </summary>
        private string[] groupIdsField;

        /// <remarks/>
        public string contactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }

        /// <remarks/>
        public string passportName {
            get {
                return this.passportNameField;
            }
            set {
                this.passportNameField = value;
            }
        }

        /// <remarks/>
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }

        /// <remarks/>
        public Annotation[] annotations {
            get {
                return this.annotationsField;
            }
            set {
                this.annotationsField = value;
            }
        }

        /// <remarks/>
        public string[] groupIds {
            get {
                return this.groupIdsField;
            }
            set {
                this.groupIdsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class Annotation {

        /// <summary>
        /// One name/value pair, attached to a contact through ContactType.annotations.
        /// </summary>
        private string nameField;

        private string valueField;

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string value {
            get {
                return this.valueField;
            }
            // Inside a setter, value is the implicit incoming argument, not this class's value
            // property; writing this.value = value here would call the setter again without end.
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class GroupType {

        /// <summary>
        /// Key of a group; the group add and update requests send whole GroupType objects carrying
        /// it.
        /// </summary>
        private string groupIdField;

        private string nameField;

        /// <remarks/>
        public string groupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class DynamicItemType {

        /// <summary>
        /// Holds a passportName and a type string; neither property checks its input, so any string
        /// or null is stored as given.
        /// </summary>
        private string passportNameField;

        private string typeField;

        /// <remarks/>
        public string passportName {
            get {
                return this.passportNameField;
            }
            set {
                this.passportNameField = value;
            }
        }

        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class Membership {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABFindAllResultType {

        /// <summary>
        /// A whole book in one object: its info, groups, contacts and dynamic items. Each array is
        /// null when its element is missing from the XML and empty when the wrapper has no
        /// children, so callers see these as two different cases.
        /// </summary>
        private ABInfoType abField;

        private GroupType[] groupsField;

        private ContactType[] contactsField;

        private DynamicItemType[] dynamicItemsField;

        /// <remarks/>
        public ABInfoType ab {
            get {
                return this.abField;
            }
            set {
                this.abField = value;
            }
        }

        /// <remarks/>
        public GroupType[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }

        /// <remarks/>
        public ContactType[] contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }

        /// <remarks/>
        public DynamicItemType[] dynamicItems {
            get {
                return this.dynamicItemsField;
            }
            set {
                this.dynamicItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABAddRequestType {

        /// <summary>
        /// Carries only the book description; the matching response returns a single string,
        /// ABAddResult.
        /// </summary>
        private ABInfoType abInfoField;

        /// <remarks/>
        public ABInfoType abInfo {
            get {
                return this.abInfoField;
            }
            set {
                this.abInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABFindAllRequestType {

        /// <summary>
        /// Id of the book to read; the example passes the ABAddResult it got from ABAdd.
        /// </summary>
        private string abIdField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABContactAddRequestType {

        /// <summary>
        /// Target book id plus the contacts to add; the example builds one ContactType per email
        /// argument after the URL, setting only passportName.
        /// </summary>
        private string abIdField;

        private ContactType[] contactsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public ContactType[] contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABContactDeleteRequestType {

        /// <summary>
        /// Same two members as the contact add and update requests, but a separate class, so each
        /// operation needs its own request type to be built.
        /// </summary>
        private string abIdField;

        private ContactType[] contactsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public ContactType[] contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABContactUpdateRequestType {

        /// <summary>
        /// Holds full ContactType objects, so an update sends whichever fields are set on each
        /// contact and omits the null ones.
        /// </summary>
        private string abIdField;

        private ContactType[] contactsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public ContactType[] contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupAddRequestType {

        /// <summary>
        /// Carries whole GroupType objects to add to the book named by abId.
        /// </summary>
        private string abIdField;

        private GroupType[] groupsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public GroupType[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupUpdateRequestType {

        /// <summary>
        /// Same members as ABGroupAddRequestType, in a distinct class for the update operation.
        /// </summary>
        private string abIdField;

        private GroupType[] groupsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public GroupType[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupDeleteRequestType {

        /// <summary>
        /// Unlike the other group requests, this one sends bare id strings instead of GroupType
        /// objects.
        /// </summary>
        private string abIdField;

        private string[] groupIdsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public string[] groupIds {
            get {
                return this.groupIdsField;
            }
            set {
                this.groupIdsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupContactAddRequestType {

        /// <summary>
        /// Pairs a list of group ids with a list of contacts in one book; nothing in the class ties
        /// a given id to a given contact, and both arrays are sent whole.
        /// </summary>
        private string abIdField;

        private string[] groupIdsField;

        private ContactType[] contactsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public string[] groupIds {
            get {
                return this.groupIdsField;
            }
            set {
                this.groupIdsField = value;
            }
        }

        /// <remarks/>
        public ContactType[] contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupContactDeleteRequestType {

        /// <summary>
        /// Same three members as ABGroupContactAddRequestType, in its own class for the delete
        /// operation.
        /// </summary>
        private string abIdField;

        private string[] groupIdsField;

        private ContactType[] contactsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public string[] groupIds {
            get {
                return this.groupIdsField;
            }
            set {
                this.groupIdsField = value;
            }
        }

        /// <remarks/>
        public ContactType[] contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class UpdateDynamicItemRequestType {

        /// <summary>
        /// Book id plus the dynamic items to write, sent as one whole DynamicItemType array.
        /// </summary>
        private string abIdField;

        private DynamicItemType[] dynamicItemsField;

        /// <remarks/>
        public string abId {
            get {
                return this.abIdField;
            }
            set {
                this.abIdField = value;
            }
        }

        /// <remarks/>
        public DynamicItemType[] dynamicItems {
            get {
                return this.dynamicItemsField;
            }
            set {
                this.dynamicItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABAddResponseType {

        /// <summary>
        /// The new book's id; the example uses it as abId for ABContactAdd and ABFindAll.
        /// </summary>
        private string aBAddResultField;

        /// <remarks/>
        public string ABAddResult {
            get {
                return this.aBAddResultField;
            }
            set {
                this.aBAddResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABFindAllResponse {

        /// <summary>
        /// Wraps the book snapshot; the example reads ABFindAllResult.contacts from it.
        /// </summary>
        private ABFindAllResultType aBFindAllResultField;

        /// <remarks/>
        public ABFindAllResultType ABFindAllResult {
            get {
                return this.aBFindAllResultField;
            }
            set {
                this.aBFindAllResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABContactAddResponse {

        /// <summary>
        /// The single string result of a contact add; the class holds nothing else.
        /// </summary>
        private string aBContactAddResultField;

        /// <remarks/>
        public string ABContactAddResult {
            get {
                return this.aBContactAddResultField;
            }
            set {
                this.aBContactAddResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupAddResponse {

        /// <summary>
        /// The single string result of a group add, shaped like ABContactAddResponse.
        /// </summary>
        private string aBGroupAddResultField;

        /// <remarks/>
        public string ABGroupAddResult {
            get {
                return this.aBGroupAddResultField;
            }
            set {
                this.aBGroupAddResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupUpdateResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupDeleteResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupContactAddResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABGroupContactDeleteResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.msn.com/webservices/AddressBook")]
    public class ABContactUpdateResponse {
    }
}

// Stand-in for the remote address-book web service, for tests and tries on this machine.
// It answers ABServiceBinding's SOAP 1.1 calls over System.Net.HttpListener and keeps the books in memory.
namespace MSNPSharp.MSNWS.MSNABSharingService {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;


    /// <remarks/>
    public class ABServiceStub {

        private const string Namespace = "http://www.msn.com/webservices/AddressBook";

        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private const string Version = "1.0";

        private static readonly Dictionary<string, ABFindAllResultType> books = new Dictionary<string, ABFindAllResultType>();

        public static void Main(string[] args) {
            string prefix = ((args.Length > 0) ? args[0] : "http://localhost:8180/abservice/");
            ABServiceStub.Start(prefix);
            Console.WriteLine("Address-book service stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <remarks/>
        public static HttpListener Start(string prefix) {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Thread thread = new Thread(() => {
                while (listener.IsListening) {
                    HttpListenerContext context;
                    try {
                        context = listener.GetContext();
                    }
                    catch (Exception) {
                        return;
                    }
                    ABServiceStub.Answer(context);
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context) {
            MemoryStream body = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            writer.WriteStartElement("soap", "Envelope", SoapNamespace);
            try {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
                names.AddNamespace("soap", SoapNamespace);
                names.AddNamespace("ab", Namespace);
                if (string.IsNullOrEmpty(request.SelectSingleNode("/soap:Envelope/soap:Header/ab:ABAuthHeader/ab:ticketToken", names)?.InnerText)) {
                    throw new SoapHeaderException("ABAuthHeader with a ticketToken is missing", SoapException.ClientFaultCode);
                }
                XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*[1]", names);
                Type requestType = typeof(ABServiceBinding).Assembly.GetType(typeof(ABServiceBinding).Namespace + "." + call.LocalName + "RequestType");
                if (requestType == null) {
                    throw new SoapException("unknown operation " + call.LocalName, SoapException.ClientFaultCode);
                }
                object argument = new XmlSerializer(requestType, new XmlRootAttribute(call.LocalName) { Namespace = Namespace }).Deserialize(new XmlNodeReader(call));
                object result;
                lock (books) {
                    result = typeof(ABServiceStub).GetMethod(call.LocalName, new Type[] { requestType }).Invoke(null, new object[] { argument });
                }
                writer.WriteStartElement("soap", "Header", SoapNamespace);
                ABServiceStub.Write(writer, new ServiceHeader { version = Version }, "ServiceHeader");
                writer.WriteEndElement();
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                if ((result == null)) {
                    writer.WriteElementString(call.LocalName + "Response", Namespace, "");
                }
                else {
                    ABServiceStub.Write(writer, result, call.LocalName + "Response");
                }
                context.Response.StatusCode = 200;
            }
            catch (Exception thrown) {
                Exception exception = (thrown.InnerException ?? thrown);
                SoapException fault = (exception as SoapException);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                writer.WriteStartElement("soap", "Fault", SoapNamespace);
                writer.WriteElementString("faultcode", "soap:" + ((fault != null) ? fault.Code.Name : "Server"));
                writer.WriteElementString("faultstring", exception.Message);
                if (!(fault is SoapHeaderException)) {
                    writer.WriteElementString("detail", "");
                }
                writer.WriteEndElement();
                context.Response.StatusCode = 500;
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.Flush();
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body.GetBuffer(), 0, (int)body.Length);
            context.Response.Close();
        }

        private static void Write(XmlWriter writer, object value, string element) {
            XmlSerializerNamespaces prefixes = new XmlSerializerNamespaces();
            prefixes.Add("", Namespace);
            new XmlSerializer(value.GetType(), new XmlRootAttribute(element) { Namespace = Namespace }).Serialize(writer, value, prefixes);
        }

        private static ABFindAllResultType Book(string abId) {
            ABFindAllResultType book;
            if (((abId == null) || !books.TryGetValue(abId, out book))) {
                throw new SoapException("no address book " + abId, SoapException.ClientFaultCode);
            }
            return book;
        }

        private static ContactType[] Contacts(ABFindAllResultType book, ContactType[] sent) {
            return sent.Select(s => {
                ContactType contact = book.contacts.FirstOrDefault(c => (c.contactId == s.contactId));
                if ((contact == null)) {
                    throw new SoapException("no contact " + s.contactId, SoapException.ClientFaultCode);
                }
                return contact;
            }).ToArray();
        }

        private static GroupType Group(ABFindAllResultType book, string groupId) {
            GroupType group = book.groups.FirstOrDefault(g => (g.groupId == groupId));
            if ((group == null)) {
                throw new SoapException("no group " + groupId, SoapException.ClientFaultCode);
            }
            return group;
        }

        /// <remarks/>
        public static ABAddResponseType ABAdd(ABAddRequestType request) {
            string abId = Guid.NewGuid().ToString();
            books[abId] = new ABFindAllResultType { ab = request.abInfo, groups = new GroupType[0], contacts = new ContactType[0], dynamicItems = new DynamicItemType[0] };
            return new ABAddResponseType { ABAddResult = abId };
        }

        /// <remarks/>
        public static ABFindAllResponse ABFindAll(ABFindAllRequestType request) {
            return new ABFindAllResponse { ABFindAllResult = ABServiceStub.Book(request.abId) };
        }

        /// <remarks/>
        public static ABContactAddResponse ABContactAdd(ABContactAddRequestType request) {
            ABFindAllResultType book = ABServiceStub.Book(request.abId);
            HashSet<string> passportNames = new HashSet<string>(book.contacts.Select(c => c.passportName));
            foreach (ContactType contact in request.contacts) {
                if (!passportNames.Add(contact.passportName)) {
                    throw new SoapException("contact " + contact.passportName + " is already in the address book", SoapException.ClientFaultCode);
                }
                contact.contactId = Guid.NewGuid().ToString();
            }
            book.contacts = book.contacts.Concat(request.contacts).ToArray();
            return new ABContactAddResponse { ABContactAddResult = request.contacts[0].contactId };
        }

        /// <remarks/>
        public static ABContactUpdateResponse ABContactUpdate(ABContactUpdateRequestType request) {
            ABFindAllResultType book = ABServiceStub.Book(request.abId);
            ContactType[] contacts = ABServiceStub.Contacts(book, request.contacts);
            for (int i = 0; (i < contacts.Length); i++) {
                contacts[i].passportName = (request.contacts[i].passportName ?? contacts[i].passportName);
                contacts[i].displayName = (request.contacts[i].displayName ?? contacts[i].displayName);
                contacts[i].annotations = (request.contacts[i].annotations ?? contacts[i].annotations);
            }
            return new ABContactUpdateResponse();
        }

        /// <remarks/>
        public static object ABContactDelete(ABContactDeleteRequestType request) {
            ABFindAllResultType book = ABServiceStub.Book(request.abId);
            ContactType[] gone = ABServiceStub.Contacts(book, request.contacts);
            book.contacts = book.contacts.Except(gone).ToArray();
            return null;
        }

        /// <remarks/>
        public static ABGroupAddResponse ABGroupAdd(ABGroupAddRequestType request) {
            ABFindAllResultType book = ABServiceStub.Book(request.abId);
            foreach (GroupType group in request.groups) {
                group.groupId = Guid.NewGuid().ToString();
            }
            book.groups = book.groups.Concat(request.groups).ToArray();
            return new ABGroupAddResponse { ABGroupAddResult = request.groups[0].groupId };
        }

        /// <remarks/>
        public static ABGroupUpdateResponse ABGroupUpdate(ABGroupUpdateRequestType request) {
            ABFindAllResultType book = ABServiceStub.Book(request.abId);
            GroupType[] groups = request.groups.Select(g => ABServiceStub.Group(book, g.groupId)).ToArray();
            for (int i = 0; (i < groups.Length); i++) {
                groups[i].name = request.groups[i].name;
            }
            return new ABGroupUpdateResponse();
        }

        /// <remarks/>
        public static ABGroupDeleteResponse ABGroupDelete(ABGroupDeleteRequestType request) {
            ABFindAllResultType book = ABServiceStub.Book(request.abId);
            GroupType[] gone = request.groupIds.Select(id => ABServiceStub.Group(book, id)).ToArray();
            book.groups = book.groups.Except(gone).ToArray();
            foreach (ContactType contact in book.contacts) {
                contact.groupIds = contact.groupIds?.Except(request.groupIds).ToArray();
            }
            return new ABGroupDeleteResponse();
        }

        /// <remarks/>
        public static ABGroupContactAddResponse ABGroupContactAdd(ABGroupContactAddRequestType request) {
            foreach (ContactType contact in ABServiceStub.GroupContacts(request.abId, request.groupIds, request.contacts)) {
                contact.groupIds = (contact.groupIds ?? new string[0]).Union(request.groupIds).ToArray();
            }
            return new ABGroupContactAddResponse();
        }

        /// <remarks/>
        public static ABGroupContactDeleteResponse ABGroupContactDelete(ABGroupContactDeleteRequestType request) {
            foreach (ContactType contact in ABServiceStub.GroupContacts(request.abId, request.groupIds, request.contacts)) {
                contact.groupIds = contact.groupIds?.Except(request.groupIds).ToArray();
            }
            return new ABGroupContactDeleteResponse();
        }

        private static ContactType[] GroupContacts(string abId, string[] groupIds, ContactType[] contacts) {
            ABFindAllResultType book = ABServiceStub.Book(abId);
            foreach (string groupId in groupIds) {
                ABServiceStub.Group(book, groupId);
            }
            return ABServiceStub.Contacts(book, contacts);
        }

        /// <remarks/>
        public static object UpdateDynamicItem(UpdateDynamicItemRequestType request) {
            ABFindAllResultType book = ABServiceStub.Book(request.abId);
            foreach (DynamicItemType item in request.dynamicItems) {
                int index = Array.FindIndex(book.dynamicItems, d => (d.passportName == item.passportName));
                if ((index < 0)) {
                    book.dynamicItems = book.dynamicItems.Concat(new DynamicItemType[] { item }).ToArray();
                }
                else {
                    book.dynamicItems[index] = item;
                }
            }
            return null;
        }
    }
}

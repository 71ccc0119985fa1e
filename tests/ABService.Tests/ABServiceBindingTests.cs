/*
 * Runs the ABServiceBinding SOAP client end to end against an in-process HTTP stub. One
 * ABServiceFixture starts the stub on a free loopback port, and xunit's IClassFixture shares it
 * with every test in the class. Each test builds a fresh client, creates its own address book with
 * ABAdd, changes it, and reads it back with ABFindAll to check contacts, groups, group membership
 * and dynamic items. The last tests check that server errors arrive as SoapException or
 * SoapHeaderException, both synchronously and through the event-based async pattern, and that the
 * response's service header is copied into the client.
 */
namespace MSNPSharp.MSNWS.MSNABSharingService.Tests {
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Web.Services.Protocols;
    using Xunit;


    /// <remarks/>
    public class ABServiceFixture : IDisposable {

        /// <summary>
        /// Listener returned by ABServiceStub.Start, kept so that Dispose can close it once the
        /// test class has finished.
        /// </summary>
        private HttpListener listenerField;

        /// <summary>
        /// Endpoint the clients post to. It lies under the listener's prefix, so the stub receives
        /// those requests.
        /// </summary>
        private string urlField;

        /// <remarks/>
        public ABServiceFixture() {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)(probe.LocalEndpoint)).Port;
            probe.Stop();
            // The HttpListener prefix ends in a slash, which HttpListener requires of every
            // prefix.
            this.listenerField = ABServiceStub.Start("http://localhost:" + port + "/abservice/");
            this.urlField = "http://localhost:" + port + "/abservice/abservice.asmx";
        }

        /// <remarks/>
        public string Url {
            get {
                return this.urlField;
            }
        }

        /// <remarks/>
        public void Dispose() {
            // xunit calls this once, after all tests that share the fixture have run.
            this.listenerField.Close();
        }
    }

    /// <remarks/>
    public class ABServiceBindingTests : IClassFixture<ABServiceFixture> {

        private ABServiceFixture fixtureField;

        /// <remarks/>
        public ABServiceBindingTests(ABServiceFixture fixture) {
            this.fixtureField = fixture;
        }

        /// <summary>
        /// Every test gets a new client, so headers changed by one test, such as the cleared auth
        /// header in FaultsArriveAsSoapExceptions, don't leak into other tests. The auth header is
        /// required: without it the stub rejects calls with a SoapHeaderException.
        /// </summary>
        private ABServiceBinding Client() {
            ABServiceBinding client = new ABServiceBinding();
            client.Url = this.fixtureField.Url;
            client.ABAuthHeaderValue = new ABAuthHeader { ticketToken = "t=ticket" };
            client.ABApplicationHeaderValue = new ABApplicationHeader { applicationId = "tests" };
            return client;
        }

        /// <summary>
        /// Sets only the book name and owner email. CreatesABookAndReadsItBack checks that both
        /// come back unchanged.
        /// </summary>
        private static ABAddRequestType Book(string name) {
            return new ABAddRequestType { abInfo = new ABInfoType { name = name, ownerEmail = "owner@example.org" } };
        }

        /// <summary>
        /// Unwraps the ABFindAll response to its result. An unknown abId makes the call throw
        /// SoapException instead of returning.
        /// </summary>
        private static ABFindAllResultType Find(ABServiceBinding client, string abId) {
            return client.ABFindAll(new ABFindAllRequestType { abId = abId }).ABFindAllResult;
        }

        /// <summary>
        /// Single throws if no contact or more than one contact has the passport name, so a
        /// duplicate added by the server also fails the test.
        /// </summary>
        private static ContactType Contact(ABFindAllResultType book, string passportName) {
            return book.contacts.Single(c => (c.passportName == passportName));
        }

        /// <summary>
        /// Creates a book named Friends and adds the contacts in one request, with each display
        /// name equal to its passport name. The add result is ignored, and only the book id is
        /// returned.
        /// </summary>
        private static string BookWithContacts(ABServiceBinding client, params string[] passportNames) {
            string abId = client.ABAdd(ABServiceBindingTests.Book("Friends")).ABAddResult;
            client.ABContactAdd(new ABContactAddRequestType { abId = abId, contacts = passportNames.Select(p => new ContactType { passportName = p, displayName = p }).ToArray() });
            return abId;
        }

        /// <summary>
        /// Builds request contacts that carry only the server-assigned contactId, looked up by
        /// passport name in a book read earlier. Update, delete and group requests identify
        /// contacts this way.
        /// </summary>
        private static ContactType[] Ids(ABFindAllResultType book, params string[] passportNames) {
            return passportNames.Select(p => new ContactType { contactId = ABServiceBindingTests.Contact(book, p).contactId }).ToArray();
        }

        /// <remarks/>
        [Fact]
        public void CreatesABookAndReadsItBack() {
            ABServiceBinding client = this.Client();
            string abId = client.ABAdd(ABServiceBindingTests.Book("Family")).ABAddResult;
            ABFindAllResultType book = ABServiceBindingTests.Find(client, abId);
            Assert.Equal("Family", book.ab.name);
            Assert.Equal("owner@example.org", book.ab.ownerEmail);
            Assert.Empty(book.contacts);
        }

        /// <remarks/>
        [Fact]
        public void AddsContacts() {
            ABServiceBinding client = this.Client();
            string abId = client.ABAdd(ABServiceBindingTests.Book("Friends")).ABAddResult;
            // ABContactAddResult is expected to be the id of the first contact in request order,
            // here ann. bob must get a different id.
            string first = client.ABContactAdd(new ABContactAddRequestType { abId = abId, contacts = new ContactType[] { new ContactType { passportName = "ann@example.org" }, new ContactType { passportName = "bob@example.org" } } }).ABContactAddResult;
            ABFindAllResultType book = ABServiceBindingTests.Find(client, abId);
            Assert.Equal(first, ABServiceBindingTests.Contact(book, "ann@example.org").contactId);
            Assert.NotEqual(first, ABServiceBindingTests.Contact(book, "bob@example.org").contactId);
        }

        /// <remarks/>
        [Fact]
        public void UpdatesAContact() {
            ABServiceBinding client = this.Client();
            string abId = ABServiceBindingTests.BookWithContacts(client, "ann@example.org");
            // The change starts with only the id, so displayName and the nickname annotation are
            // the only fields this update sends.
            ContactType change = ABServiceBindingTests.Ids(ABServiceBindingTests.Find(client, abId), "ann@example.org")[0];
            change.displayName = "Annie";
            change.annotations = new Annotation[] { new Annotation { name = "AB.NickName", value = "An" } };
            client.ABContactUpdate(new ABContactUpdateRequestType { abId = abId, contacts = new ContactType[] { change } });
            ContactType contact = ABServiceBindingTests.Contact(ABServiceBindingTests.Find(client, abId), "ann@example.org");
            Assert.Equal("Annie", contact.displayName);
            Assert.Equal("An", contact.annotations.Single(a => (a.name == "AB.NickName")).value);
        }

        /// <remarks/>
        [Fact]
        public void DeletesAContact() {
            ABServiceBinding client = this.Client();
            string abId = ABServiceBindingTests.BookWithContacts(client, "ann@example.org", "bob@example.org");
            client.ABContactDelete(new ABContactDeleteRequestType { abId = abId, contacts = ABServiceBindingTests.Ids(ABServiceBindingTests.Find(client, abId), "ann@example.org") });
            // Assert.Equal compares the sequences element by element, so this also proves that no
            // contact other than bob remains.
            Assert.Equal(new string[] { "bob@example.org" }, ABServiceBindingTests.Find(client, abId).contacts.Select(c => c.passportName));
        }

        /// <remarks/>
        [Fact]
        public void AddsGroupsAndRenamesOne() {
            ABServiceBinding client = this.Client();
            string abId = client.ABAdd(ABServiceBindingTests.Book("Friends")).ABAddResult;
            // As with contacts, ABGroupAddResult is expected to be the id of the first group sent,
            // here Work.
            string first = client.ABGroupAdd(new ABGroupAddRequestType { abId = abId, groups = new GroupType[] { new GroupType { name = "Work" }, new GroupType { name = "Club" } } }).ABGroupAddResult;
            Assert.Equal("Work", ABServiceBindingTests.Find(client, abId).groups.Single(g => (g.groupId == first)).name);
            client.ABGroupUpdate(new ABGroupUpdateRequestType { abId = abId, groups = new GroupType[] { new GroupType { groupId = first, name = "Office" } } });
            // The order is checked too: the rename must keep Office in Work's old position, ahead
            // of Club.
            Assert.Equal(new string[] { "Office", "Club" }, ABServiceBindingTests.Find(client, abId).groups.Select(g => g.name));
        }

        /// <remarks/>
        [Fact]
        public void PutsContactsInAGroupTakesThemOutAndDeletesIt() {
            ABServiceBinding client = this.Client();
            string abId = ABServiceBindingTests.BookWithContacts(client, "ann@example.org", "bob@example.org");
            string work = client.ABGroupAdd(new ABGroupAddRequestType { abId = abId, groups = new GroupType[] { new GroupType { name = "Work" } } }).ABGroupAddResult;
            string[] groupIds = new string[] { work };
            ContactType[] both = ABServiceBindingTests.Ids(ABServiceBindingTests.Find(client, abId), "ann@example.org", "bob@example.org");
            client.ABGroupContactAdd(new ABGroupContactAddRequestType { abId = abId, groupIds = groupIds, contacts = both });
            // Each contact must now list exactly the one group id, and no other groups.
            Assert.All(ABServiceBindingTests.Find(client, abId).contacts, c => Assert.Equal(groupIds, c.groupIds));
            // Only ann, both[0], is taken out of the group. bob keeps his membership.
            client.ABGroupContactDelete(new ABGroupContactDeleteRequestType { abId = abId, groupIds = groupIds, contacts = new ContactType[] { both[0] } });
            ABFindAllResultType book = ABServiceBindingTests.Find(client, abId);
            Assert.Empty(ABServiceBindingTests.Contact(book, "ann@example.org").groupIds);
            Assert.Equal(groupIds, ABServiceBindingTests.Contact(book, "bob@example.org").groupIds);
            // Deleting the group is expected to remove its id from bob's groupIds as well, not
            // just from the book's group list.
            client.ABGroupDelete(new ABGroupDeleteRequestType { abId = abId, groupIds = groupIds });
            book = ABServiceBindingTests.Find(client, abId);
            Assert.Empty(book.groups);
            Assert.Empty(ABServiceBindingTests.Contact(book, "bob@example.org").groupIds);
        }

        /// <remarks/>
        [Fact]
        public void UpdatesDynamicItems() {
            ABServiceBinding client = this.Client();
            string abId = client.ABAdd(ABServiceBindingTests.Book("Friends")).ABAddResult;
            client.UpdateDynamicItem(new UpdateDynamicItemRequestType { abId = abId, dynamicItems = new DynamicItemType[] { new DynamicItemType { passportName = "ann@example.org", type = "Passport" }, new DynamicItemType { passportName = "bob@example.org", type = "Passport" } } });
            // Sending the same passport name again replaces the item's type instead of adding a
            // second item. The list keeps the order of first insertion: ann, then bob.
            client.UpdateDynamicItem(new UpdateDynamicItemRequestType { abId = abId, dynamicItems = new DynamicItemType[] { new DynamicItemType { passportName = "ann@example.org", type = "Profile" } } });
            Assert.Equal(new string[] { "ann@example.org Profile", "bob@example.org Passport" }, ABServiceBindingTests.Find(client, abId).dynamicItems.Select(d => (d.passportName + " " + d.type)));
        }

        /// <remarks/>
        [Fact]
        public async Task AsyncCallsBringTheResultOrTheFault() {
            ABServiceBinding client = this.Client();
            TaskCompletionSource<ABAddCompletedEventArgs> added = new TaskCompletionSource<ABAddCompletedEventArgs>();
            // The handler is attached before the async call starts. TaskCompletionSource turns the
            // completion event into something the test can await.
            client.ABAddCompleted += (sender, e) => added.SetResult(e);
            client.ABAddAsync(ABServiceBindingTests.Book("Later"));
            ABAddCompletedEventArgs done = await added.Task;
            Assert.Equal("Later", ABServiceBindingTests.Find(client, done.Result.ABAddResult).ab.name);
            TaskCompletionSource<ABFindAllCompletedEventArgs> found = new TaskCompletionSource<ABFindAllCompletedEventArgs>();
            client.ABFindAllCompleted += (sender, e) => found.SetResult(e);
            // A freshly generated Guid names no book, so the stub answers with an error.
            client.ABFindAllAsync(new ABFindAllRequestType { abId = Guid.NewGuid().ToString() });
            ABFindAllCompletedEventArgs failed = await found.Task;
            Assert.IsType<SoapException>(failed.Error);
            // Reading Result on completed event args whose Error is set throws
            // TargetInvocationException wrapping that error, instead of returning a value.
            Assert.IsType<SoapException>(Assert.Throws<TargetInvocationException>(() => failed.Result).InnerException);
        }

        /// <remarks/>
        [Fact]
        public void FaultsArriveAsSoapExceptions() {
            ABServiceBinding client = this.Client();
            SoapException unknownBook = Assert.Throws<SoapException>(() => ABServiceBindingTests.Find(client, Guid.NewGuid().ToString()));
            // The stub reports an unknown book id with the client fault code, not the server fault
            // code.
            Assert.Equal(SoapException.ClientFaultCode, unknownBook.Code);
            // Clearing the header sends the next request without ABAuthHeader. The stub answers
            // with a header fault whose message names the missing header.
            client.ABAuthHeaderValue = null;
            SoapHeaderException unsigned = Assert.Throws<SoapHeaderException>(() => client.ABAdd(ABServiceBindingTests.Book("Nobody")));
            Assert.Contains("ABAuthHeader", unsigned.Message);
        }

        /// <remarks/>
        [Fact]
        public void FillsTheServiceHeaderAfterACall() {
            ABServiceBinding client = this.Client();
            client.ABAdd(ABServiceBindingTests.Book("Versioned"));
            // ServiceHeaderValue is set from the SOAP header of the response, so it is filled only
            // after a call has returned.
            Assert.Equal("1.0", client.ServiceHeaderValue.version);
        }
    }
}

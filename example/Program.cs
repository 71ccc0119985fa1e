/*
 * Command-line client: it points the address-book client at the URL given first and sets the
 * ticket and application headers. It then creates a book named Example, adds one contact per
 * remaining email, reads the book back and prints each passport name with its contact id.
 */
namespace MSNPSharp.MSNWS.MSNABSharingService.Example {
    using System;
    using System.Linq;


    /// <remarks/>
    public class Program {

        /// <remarks/>
        public static int Main(string[] args) {
            if ((args.Length < 2)) {
                Console.WriteLine("usage: mono Example.exe SERVICE-URL EMAIL [EMAIL ...]");
                return 1;
            }
            ABServiceBinding client = new ABServiceBinding();
            client.Url = args[0];
            client.ABAuthHeaderValue = new ABAuthHeader { ticketToken = "t=example" };
            client.ABApplicationHeaderValue = new ABApplicationHeader { applicationId = "example" };
            // ABAdd must run first because the book id it returns is the abId of both later calls.
            string abId = client.ABAdd(new ABAddRequestType { abInfo = new ABInfoType { name = "Example" } }).ABAddResult;
            client.ABContactAdd(new ABContactAddRequestType { abId = abId, contacts = args.Skip(1).Select(email => new ContactType { passportName = email }).ToArray() });
            foreach (ContactType contact in client.ABFindAll(new ABFindAllRequestType { abId = abId }).ABFindAllResult.contacts) {
                Console.WriteLine(contact.passportName + " " + contact.contactId);
            }
            return 0;
        }
    }
}

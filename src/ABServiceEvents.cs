/*
 * Completion types for asynchronous address-book calls, with one event-args class and one handler
 * delegate per operation. Each args class only fixes its result type and forwards to
 * ABServiceCompletedEventArgs<TResult>. That base keeps the raw results array of the call and
 * hands back its first entry, cast, through Result. Reading Result first checks the error and
 * cancellation state held by AsyncCompletedEventArgs, so a failed or cancelled call throws there
 * instead of yielding a value. The constructors are internal, so only code in this assembly builds
 * these objects.
 */
namespace MSNPSharp.MSNWS.MSNABSharingService {

    /// <remarks/>
    public class ABServiceCompletedEventArgs<TResult> : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw values of the completed call, kept as the same array reference that was passed in;
        /// only index 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Error, cancellation flag and user state go to AsyncCompletedEventArgs; only the results
        /// array is kept here.
        /// </summary>
        internal ABServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public TResult Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled, so no value is read from such a
                // call.
                this.RaiseExceptionIfNecessary();
                // The cast is checked at run time: if TResult is ABFindAllResponse and results[0]
                // holds one, it comes back as is; a value of another type throws
                // InvalidCastException.
                return ((TResult)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void ABFindAllCompletedEventHandler(object sender, ABFindAllCompletedEventArgs e);

    /// <remarks/>
    public class ABFindAllCompletedEventArgs : ABServiceCompletedEventArgs<ABFindAllResponse> {

        /// <summary>
        /// Result yields an ABFindAllResponse, whose ABFindAllResult carries the book's info,
        /// groups, contacts and dynamic items.
        /// </summary>
        internal ABFindAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABContactAddCompletedEventHandler(object sender, ABContactAddCompletedEventArgs e);

    /// <remarks/>
    public class ABContactAddCompletedEventArgs : ABServiceCompletedEventArgs<ABContactAddResponse> {

        /// <summary>
        /// Result yields an ABContactAddResponse, whose only data is the ABContactAddResult string.
        /// </summary>
        internal ABContactAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABContactDeleteCompletedEventHandler(object sender, ABContactDeleteCompletedEventArgs e);

    /// <remarks/>
    public class ABContactDeleteCompletedEventArgs : ABServiceCompletedEventArgs<object> {

        /// <summary>
        /// With object as TResult the cast in Result accepts any value, including null, so Result
        /// is simply results[0].
        /// </summary>
        internal ABContactDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABGroupContactAddCompletedEventHandler(object sender, ABGroupContactAddCompletedEventArgs e);

    /// <remarks/>
    public class ABGroupContactAddCompletedEventArgs : ABServiceCompletedEventArgs<ABGroupContactAddResponse> {

        /// <summary>
        /// ABGroupContactAddResponse has no members, so a successful read of Result only confirms
        /// that the call neither failed nor was cancelled; the same holds for the group update,
        /// group delete, group-contact delete and contact update results.
        /// </summary>
        internal ABGroupContactAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABGroupAddCompletedEventHandler(object sender, ABGroupAddCompletedEventArgs e);

    /// <remarks/>
    public class ABGroupAddCompletedEventArgs : ABServiceCompletedEventArgs<ABGroupAddResponse> {

        /// <summary>
        /// Result yields an ABGroupAddResponse, whose only data is the ABGroupAddResult string.
        /// </summary>
        internal ABGroupAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABGroupUpdateCompletedEventHandler(object sender, ABGroupUpdateCompletedEventArgs e);

    /// <remarks/>
    public class ABGroupUpdateCompletedEventArgs : ABServiceCompletedEventArgs<ABGroupUpdateResponse> {

        internal ABGroupUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABGroupDeleteCompletedEventHandler(object sender, ABGroupDeleteCompletedEventArgs e);

    /// <remarks/>
    public class ABGroupDeleteCompletedEventArgs : ABServiceCompletedEventArgs<ABGroupDeleteResponse> {

        internal ABGroupDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABGroupContactDeleteCompletedEventHandler(object sender, ABGroupContactDeleteCompletedEventArgs e);

    /// <remarks/>
    public class ABGroupContactDeleteCompletedEventArgs : ABServiceCompletedEventArgs<ABGroupContactDeleteResponse> {

        internal ABGroupContactDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABContactUpdateCompletedEventHandler(object sender, ABContactUpdateCompletedEventArgs e);

    /// <remarks/>
    public class ABContactUpdateCompletedEventArgs : ABServiceCompletedEventArgs<ABContactUpdateResponse> {

        internal ABContactUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void ABAddCompletedEventHandler(object sender, ABAddCompletedEventArgs e);

    /// <remarks/>
    public class ABAddCompletedEventArgs : ABServiceCompletedEventArgs<ABAddResponseType> {

        /// <summary>
        /// Result yields an ABAddResponseType; the example passes its ABAddResult on as the abId of
        /// later requests.
        /// </summary>
        internal ABAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public delegate void UpdateDynamicItemCompletedEventHandler(object sender, UpdateDynamicItemCompletedEventArgs e);

    /// <remarks/>
    public class UpdateDynamicItemCompletedEventArgs : ABServiceCompletedEventArgs<object> {

        /// <summary>
        /// As with ABContactDelete, there is no response class for this operation, so TResult is
        /// object.
        /// </summary>
        internal UpdateDynamicItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}

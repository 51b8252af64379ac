/*
 * Sends order records and related updates to a SOAP web service and hands back the service's
 * replies, with one blocking form and one non-blocking form for most remote operations. Each
 * blocking method packs its arguments into an object array in declared order and passes it to
 * Invoke, which posts the request, waits, and returns the response values, with the result at
 * element 0. Each non-blocking form passes the same array to InvokeAsync along with a
 * per-operation SendOrPostCallback field that is created on first use. When the request finishes,
 * the library calls that callback, which wraps the outcome in event args and raises the matching
 * Completed event only if something is subscribed. The short Async overloads do nothing but
 * forward with a null userState.
 */
namespace PridaVio.RennoTo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion delegate for insertOrderAsync. It is null until the first async call creates
        /// it, and later calls on the same proxy reuse that instance, so every finished insertOrder
        /// request is routed to OninsertOrderOperationCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback insertOrderOperationCompleted;
        
        /// <summary>
        /// Holds the delegate that sends finished insertOrderNew requests to
        /// OninsertOrderNewOperationCompleted. It is filled lazily by the userState overload of
        /// insertOrderNewAsync and kept for the life of the proxy.
        /// </summary>
        private System.Threading.SendOrPostCallback insertOrderNewOperationCompleted;
        
        /// <summary>
        /// Lazily built delegate for insertOrderOnline completions. It is shared by all overlapping
        /// async calls of that operation on this instance, and those calls are told apart by their
        /// userState, not by this delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback insertOrderOnlineOperationCompleted;
        
        /// <summary>
        /// Callback slot for insertOrderOnlineWithEbookAsync. It stays null until that method first
        /// runs and points at OninsertOrderOnlineWithEbookOperationCompleted afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback insertOrderOnlineWithEbookOperationCompleted;
        
        /// <summary>
        /// Callback slot for insertOrderOnlineWithEbookNewAsync, filled on first use and reused by
        /// every later request of that operation.
        /// </summary>
        private System.Threading.SendOrPostCallback insertOrderOnlineWithEbookNewOperationCompleted;
        
        /// <summary>
        /// Callback slot for the order-date variant of the ebook insert. Its handler raises
        /// insertOrderOnlineWithEbookNew_WithOrderDateCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback insertOrderOnlineWithEbookNew_WithOrderDateOperationCompleted;
        
        /// <summary>
        /// Delegate reused by every insertOrderNewTempAsync call, created only when the first such
        /// call is made.
        /// </summary>
        private System.Threading.SendOrPostCallback insertOrderNewTempOperationCompleted;
        
        /// <summary>
        /// Delegate for UpdateAlbumReceiveFilesEbookAsync. It has the same lazy set-up as the order
        /// callbacks, but its handler reports no result value because the operation returns none.
        /// </summary>
        private System.Threading.SendOrPostCallback UpdateAlbumReceiveFilesEbookOperationCompleted;
        
        /// <summary>
        /// Delegate for updateDeletedOrderAsync. It is created on demand and routes completions to
        /// OnupdateDeletedOrderOperationCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback updateDeletedOrderOperationCompleted;
        
        /// <summary>
        /// Delegate for insertNotificationAsync. It is built on the first async notification call
        /// and reused afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback insertNotificationOperationCompleted;
        
        /// <summary>
        /// Delegate for updateDeletedOrderStatusAsync. It is set on first use and never reset
        /// afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback updateDeletedOrderStatusOperationCompleted;
        
        /// <remarks/>
        public event insertOrderCompletedEventHandler insertOrderCompleted;
        
        /// <remarks/>
        public event insertOrderNewCompletedEventHandler insertOrderNewCompleted;
        
        /// <remarks/>
        public event insertOrderOnlineCompletedEventHandler insertOrderOnlineCompleted;
        
        /// <summary>
        /// Queues the insertOrder request and returns at once, before any reply exists. The outcome
        /// reaches the caller only through insertOrderCompleted, so a caller that never subscribes
        /// receives neither the result nor any error. userState travels unchanged to the event
        /// args, which lets a caller with several requests in flight match each completion to its
        /// call.
        /// </summary>
        public void insertOrderAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, object userState) {
            // The delegate is built here rather than up front. The null check ensures it is
            // created once per proxy instance and then shared by all later insertOrder async
            // calls.
            if ((this.insertOrderOperationCompleted == null)) {
                // Binds the completion delegate to this instance's handler, so completion events
                // are raised on this proxy and carry it as the sender.
                this.insertOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOrderOperationCompleted);
            }
            // InvokeAsync looks up the SOAP mapping for the operation named by this string on this
            // class and matches the array to that operation's parameters by position. The 24
            // values must therefore stay in declared order; swapping two of the string fields
            // would send each value under the other's element name without raising any error.
            this.InvokeAsync("insertOrder", new object[] {
                    orderdate,
                    partyid,
                    compid,
                    foldername,
                    nooffilesuploaded,
                    nooffilesselected,
                    totalImageSize,
                    totalImageSizeUncommpressed,
                    products,
                    paper,
                    cover,
                    coating,
                    photosize,
                    qty,
                    albumtype,
                    remarks,
                    orderno,
                    albumname,
                    deliverymode,
                    paymentmode,
                    albumbox,
                    albumbag,
                    isclouddata,
                    appVersion}, this.insertOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the library when an insertOrder request ends, whether by success, failure or
        /// cancellation. The completion arrives as a plain object.
        /// </summary>
        private void OninsertOrderOperationCompleted(object arg) {
            // With no subscriber the handler does nothing, so the reply and any exception in it
            // are discarded without notice.
            if ((this.insertOrderCompleted != null)) {
                // The library passes InvokeCompletedEventArgs through the object parameter, so
                // this cast holds for completions raised by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied through unchanged into the
                // operation-specific args. A failed call therefore shows up in Error here rather
                // than being thrown on the caller's thread.
                this.insertOrderCompleted(this, new insertOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the 24 insertOrder fields plus imagesList, 25 arguments in all, and blocks until
        /// the reply returns. Literal use with Wrapped style means the arguments travel as child
        /// elements of one request element named after the operation, in the same order as the
        /// array below. A SOAP fault or a transport failure comes out of Invoke as an exception,
        /// not as a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOrderNew", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertOrderNew(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList) {
            // Invoke serializes the array, performs the round trip on the calling thread, and
            // returns the deserialized response values as an object array.
            object[] results = this.Invoke("insertOrderNew", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList});
            // Element 0 holds the operation's return value. Unboxing it to int throws
            // InvalidCastException if the deserialized value is not an int, and throws
            // NullReferenceException if it is null.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards every argument with a null userState. Completions of
        /// overlapping calls made through it cannot be told apart by state.
        /// </summary>
        public void insertOrderNewAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList) {
            // Passes the 25 values unchanged and appends null as userState.
            this.insertOrderNewAsync(orderdate, partyid, compid, foldername, nooffilesuploaded, nooffilesselected, totalImageSize, totalImageSizeUncommpressed, products, paper, cover, coating, photosize, qty, albumtype, remarks, orderno, albumname, deliverymode, paymentmode, albumbox, albumbag, isclouddata, appVersion, imagesList, null);
        }
        
        /// <summary>
        /// Full non-blocking form of insertOrderNew. It takes the same arguments in the same order
        /// plus userState and delivers the int reply through insertOrderNewCompleted instead of
        /// returning it.
        /// </summary>
        public void insertOrderNewAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, object userState) {
            // The same lazy set-up as the other operations: the first call creates the delegate
            // and later calls reuse it.
            if ((this.insertOrderNewOperationCompleted == null)) {
                this.insertOrderNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOrderNewOperationCompleted);
            }
            // The order of these 25 values must match insertOrderNew's parameters exactly, because
            // the request is built from that operation's mapping. The completion delegate and
            // userState follow the array as separate arguments.
            this.InvokeAsync("insertOrderNew", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList}, this.insertOrderNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the library's completion object into insertOrderNewCompletedEventArgs for
        /// subscribers of insertOrderNewCompleted.
        /// </summary>
        private void OninsertOrderNewOperationCompleted(object arg) {
            // Checking for subscribers first means nothing is allocated when no handler is
            // attached.
            if ((this.insertOrderNewCompleted != null)) {
                // The cast relies on the object passed by the library being
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on as is, together with the error, cancellation
                // flag and caller's state.
                this.insertOrderNewCompleted(this, new insertOrderNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from insertOrderNew only in that emboss is appended as a 26th argument. The int
        /// reply is read from element 0 of the response in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOrderOnline", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertOrderOnline(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss) {
            // The 26 values are matched to the operation's parameters by position, so emboss must
            // stay last.
            object[] results = this.Invoke("insertOrderOnline", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList,
                        emboss});
            // As in the other int operations, the unboxing cast expects an int at element 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null as the state.
        /// </summary>
        public void insertOrderOnlineAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss) {
            // All 26 order values pass through unchanged, and null is added as userState.
            this.insertOrderOnlineAsync(orderdate, partyid, compid, foldername, nooffilesuploaded, nooffilesselected, totalImageSize, totalImageSizeUncommpressed, products, paper, cover, coating, photosize, qty, albumtype, remarks, orderno, albumname, deliverymode, paymentmode, albumbox, albumbag, isclouddata, appVersion, imagesList, emboss, null);
        }
        
        /// <summary>
        /// Non-blocking insertOrderOnline. It returns before the request completes and reports
        /// through insertOrderOnlineCompleted.
        /// </summary>
        public void insertOrderOnlineAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, object userState) {
            // The delegate is created only on the first call to this overload, and every later
            // call reuses it.
            if ((this.insertOrderOnlineOperationCompleted == null)) {
                this.insertOrderOnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOrderOnlineOperationCompleted);
            }
            // Same argument order as the blocking insertOrderOnline call, with emboss last before
            // the callback and userState.
            this.InvokeAsync("insertOrderOnline", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList,
                        emboss}, this.insertOrderOnlineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for insertOrderOnline. It does nothing unless
        /// insertOrderOnlineCompleted has a subscriber.
        /// </summary>
        private void OninsertOrderOnlineOperationCompleted(object arg) {
            if ((this.insertOrderOnlineCompleted != null)) {
                // Casts the library's completion object to InvokeCompletedEventArgs, which carries
                // the results, error, cancellation flag and state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in insertOrderOnlineCompletedEventArgs and raises the event
                // with this proxy as the sender.
                this.insertOrderOnlineCompleted(this, new insertOrderOnlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds ten more string fields to the 26 of insertOrderOnline, from albumid through
        /// ebookImagesList, giving 36 arguments. Values such as totalFiles, showLab, showParty and
        /// the two ImageProp dimensions are passed as strings, so nothing on this side checks that
        /// they hold numbers or flags before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOrderOnlineWithEbook", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertOrderOnlineWithEbook(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList) {
            // The 36 values are sent positionally: the first 26 keep the insertOrderOnline order
            // and the ten ebook fields follow in declared order.
            object[] results = this.Invoke("insertOrderOnlineWithEbook", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList,
                        emboss,
                        albumid,
                        ebookComid,
                        ebookjobNo,
                        totalFiles,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        showLab,
                        showParty,
                        musicId,
                        ebookImagesList});
            // Reads the int result from element 0 of the response, as the other int-returning
            // order calls do.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Short async overload that forwards all 36 arguments with a null userState.
        /// </summary>
        public void insertOrderOnlineWithEbookAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList) {
            // Forwards unchanged; only the trailing null is added.
            this.insertOrderOnlineWithEbookAsync(orderdate, partyid, compid, foldername, nooffilesuploaded, nooffilesselected, totalImageSize, totalImageSizeUncommpressed, products, paper, cover, coating, photosize, qty, albumtype, remarks, orderno, albumname, deliverymode, paymentmode, albumbox, albumbag, isclouddata, appVersion, imagesList, emboss, albumid, ebookComid, ebookjobNo, totalFiles, ImagePropHeightWidthInch, ImagePropHeightWidthPix, showLab, showParty, musicId, ebookImagesList, null);
        }
        
        /// <summary>
        /// Full async form of insertOrderOnlineWithEbook. Its reply arrives through
        /// insertOrderOnlineWithEbookCompleted.
        /// </summary>
        public void insertOrderOnlineWithEbookAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList, object userState) {
            // The delegate is built on the first call and reused afterwards.
            if ((this.insertOrderOnlineWithEbookOperationCompleted == null)) {
                this.insertOrderOnlineWithEbookOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOrderOnlineWithEbookOperationCompleted);
            }
            // The array must mirror the blocking method's 36-parameter order, because the request
            // is built from that operation's mapping.
            this.InvokeAsync("insertOrderOnlineWithEbook", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList,
                        emboss,
                        albumid,
                        ebookComid,
                        ebookjobNo,
                        totalFiles,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        showLab,
                        showParty,
                        musicId,
                        ebookImagesList}, this.insertOrderOnlineWithEbookOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises insertOrderOnlineWithEbookCompleted when a request ends. With no listener the
        /// result is discarded.
        /// </summary>
        private void OninsertOrderOnlineWithEbookOperationCompleted(object arg) {
            if ((this.insertOrderOnlineWithEbookCompleted != null)) {
                // Casts the completion object to InvokeCompletedEventArgs so its fields can be
                // copied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values go into insertOrderOnlineWithEbookCompletedEventArgs
                // unchanged.
                this.insertOrderOnlineWithEbookCompleted(this, new insertOrderOnlineWithEbookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the earlier order calls, this one sends neither orderdate nor orderno, leaving 34
        /// arguments, and its reply is a string array rather than an int. The remaining fields keep
        /// their relative order from insertOrderOnlineWithEbook.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOrderOnlineWithEbookNew", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] insertOrderOnlineWithEbookNew(int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList) {
            // Because orderdate and orderno are gone, every value in this array sits at a
            // different position than in the insertOrderOnlineWithEbook array. The two lists
            // cannot be copied across without re-ordering.
            object[] results = this.Invoke("insertOrderOnlineWithEbookNew", new object[] {
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList,
                        emboss,
                        albumid,
                        ebookComid,
                        ebookjobNo,
                        totalFiles,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        showLab,
                        showParty,
                        musicId,
                        ebookImagesList});
            // Casts element 0 to string[]. If the deserialized value is null, the cast yields null
            // and the caller receives null rather than an empty array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the 34 values with a null userState.
        /// </summary>
        public void insertOrderOnlineWithEbookNewAsync(int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList) {
            // The argument list passes through unchanged, with only the trailing null added.
            this.insertOrderOnlineWithEbookNewAsync(partyid, compid, foldername, nooffilesuploaded, nooffilesselected, totalImageSize, totalImageSizeUncommpressed, products, paper, cover, coating, photosize, qty, albumtype, remarks, albumname, deliverymode, paymentmode, albumbox, albumbag, isclouddata, appVersion, imagesList, emboss, albumid, ebookComid, ebookjobNo, totalFiles, ImagePropHeightWidthInch, ImagePropHeightWidthPix, showLab, showParty, musicId, ebookImagesList, null);
        }
        
        /// <summary>
        /// Non-blocking form of insertOrderOnlineWithEbookNew. The string array reply is delivered
        /// through insertOrderOnlineWithEbookNewCompleted.
        /// </summary>
        public void insertOrderOnlineWithEbookNewAsync(int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList, object userState) {
            // The first call creates the completion delegate, and later calls reuse it.
            if ((this.insertOrderOnlineWithEbookNewOperationCompleted == null)) {
                this.insertOrderOnlineWithEbookNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOrderOnlineWithEbookNewOperationCompleted);
            }
            // These 34 values must match the blocking method's parameter order exactly, including
            // the absence of orderdate and orderno.
            this.InvokeAsync("insertOrderOnlineWithEbookNew", new object[] {
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList,
                        emboss,
                        albumid,
                        ebookComid,
                        ebookjobNo,
                        totalFiles,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        showLab,
                        showParty,
                        musicId,
                        ebookImagesList}, this.insertOrderOnlineWithEbookNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for insertOrderOnlineWithEbookNew. It returns without any work when
        /// nothing is subscribed.
        /// </summary>
        private void OninsertOrderOnlineWithEbookNewOperationCompleted(object arg) {
            if ((this.insertOrderOnlineWithEbookNewCompleted != null)) {
                // Interprets the library's completion object as InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results, error, cancellation flag and userState into the operation's
                // own event args before raising the event.
                this.insertOrderOnlineWithEbookNewCompleted(this, new insertOrderOnlineWithEbookNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same 34 fields as insertOrderOnlineWithEbookNew with orderdate placed first,
        /// for 35 arguments. orderno is still absent, and the reply is again a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOrderOnlineWithEbookNew_WithOrderDate", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] insertOrderOnlineWithEbookNew_WithOrderDate(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList) {
            // orderdate leads the array, and the rest keep the order used by
            // insertOrderOnlineWithEbookNew.
            object[] results = this.Invoke("insertOrderOnlineWithEbookNew_WithOrderDate", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList,
                        emboss,
                        albumid,
                        ebookComid,
                        ebookjobNo,
                        totalFiles,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        showLab,
                        showParty,
                        musicId,
                        ebookImagesList});
            // As with the other array-returning call, a null element 0 reaches the caller as null.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all 35 values with a null userState.
        /// </summary>
        public void insertOrderOnlineWithEbookNew_WithOrderDateAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList) {
            // The argument list is passed on unchanged, with null appended as the state.
            this.insertOrderOnlineWithEbookNew_WithOrderDateAsync(orderdate, partyid, compid, foldername, nooffilesuploaded, nooffilesselected, totalImageSize, totalImageSizeUncommpressed, products, paper, cover, coating, photosize, qty, albumtype, remarks, albumname, deliverymode, paymentmode, albumbox, albumbag, isclouddata, appVersion, imagesList, emboss, albumid, ebookComid, ebookjobNo, totalFiles, ImagePropHeightWidthInch, ImagePropHeightWidthPix, showLab, showParty, musicId, ebookImagesList, null);
        }
        
        /// <summary>
        /// Non-blocking variant of the order-date ebook insert. It reports through
        /// insertOrderOnlineWithEbookNew_WithOrderDateCompleted.
        /// </summary>
        public void insertOrderOnlineWithEbookNew_WithOrderDateAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList, object userState) {
            // The delegate is initialised lazily, once per proxy.
            if ((this.insertOrderOnlineWithEbookNew_WithOrderDateOperationCompleted == null)) {
                this.insertOrderOnlineWithEbookNew_WithOrderDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOrderOnlineWithEbookNew_WithOrderDateOperationCompleted);
            }
            // The 35-value array keeps the blocking method's order, with orderdate first.
            this.InvokeAsync("insertOrderOnlineWithEbookNew_WithOrderDate", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList,
                        emboss,
                        albumid,
                        ebookComid,
                        ebookjobNo,
                        totalFiles,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        showLab,
                        showParty,
                        musicId,
                        ebookImagesList}, this.insertOrderOnlineWithEbookNew_WithOrderDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the library when an order-date ebook request ends. It has no effect without a
        /// subscriber.
        /// </summary>
        private void OninsertOrderOnlineWithEbookNew_WithOrderDateOperationCompleted(object arg) {
            if ((this.insertOrderOnlineWithEbookNew_WithOrderDateCompleted != null)) {
                // Casts the completion object to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data into
                // insertOrderOnlineWithEbookNew_WithOrderDateCompletedEventArgs and raises the
                // event.
                this.insertOrderOnlineWithEbookNew_WithOrderDateCompleted(this, new insertOrderOnlineWithEbookNew_WithOrderDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes exactly the 25 parameters of insertOrderNew, in the same order, but names a
        /// separate operation and expects a single string back instead of an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOrderNewTemp", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertOrderNewTemp(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList) {
            // The positional array is identical to the one insertOrderNew sends; only the
            // operation name differs.
            object[] results = this.Invoke("insertOrderNewTemp", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList});
            // Casts element 0 to string. A null reply passes the cast and is returned as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the 25 values with a null userState.
        /// </summary>
        public void insertOrderNewTempAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList) {
            // Passes every argument through unchanged, with the trailing null added.
            this.insertOrderNewTempAsync(orderdate, partyid, compid, foldername, nooffilesuploaded, nooffilesselected, totalImageSize, totalImageSizeUncommpressed, products, paper, cover, coating, photosize, qty, albumtype, remarks, orderno, albumname, deliverymode, paymentmode, albumbox, albumbag, isclouddata, appVersion, imagesList, null);
        }
        
        /// <summary>
        /// Non-blocking insertOrderNewTemp. Its string reply arrives through
        /// insertOrderNewTempCompleted.
        /// </summary>
        public void insertOrderNewTempAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.insertOrderNewTempOperationCompleted == null)) {
                this.insertOrderNewTempOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOrderNewTempOperationCompleted);
            }
            // The same 25-value order as the blocking call.
            this.InvokeAsync("insertOrderNewTemp", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion,
                        imagesList}, this.insertOrderNewTempOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for insertOrderNewTemp. It does nothing when
        /// insertOrderNewTempCompleted has no handlers.
        /// </summary>
        private void OninsertOrderNewTempOperationCompleted(object arg) {
            if ((this.insertOrderNewTempCompleted != null)) {
                // Casts the completion object to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion into insertOrderNewTempCompletedEventArgs, keeping Results
                // as the raw array.
                this.insertOrderNewTempCompleted(this, new insertOrderNewTempCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends totalFiles and albumid, both as strings, and waits for the reply. The operation
        /// declares no return value, so only an exception from Invoke signals failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/UpdateAlbumReceiveFilesEbook", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAlbumReceiveFilesEbook(string totalFiles, string albumid) {
            // The array Invoke returns is not used here, since the operation has nothing to
            // return.
            this.Invoke("UpdateAlbumReceiveFilesEbook", new object[] {
                        totalFiles,
                        albumid});
        }
        
        /// <summary>
        /// Forwards the two values with a null userState.
        /// </summary>
        public void UpdateAlbumReceiveFilesEbookAsync(string totalFiles, string albumid) {
            // totalFiles stays first and albumid second, matching the blocking call.
            this.UpdateAlbumReceiveFilesEbookAsync(totalFiles, albumid, null);
        }
        
        /// <summary>
        /// Non-blocking form of UpdateAlbumReceiveFilesEbook. It signals completion through
        /// UpdateAlbumReceiveFilesEbookCompleted.
        /// </summary>
        public void UpdateAlbumReceiveFilesEbookAsync(string totalFiles, string albumid, object userState) {
            // The delegate is created on the first call and reused afterwards.
            if ((this.UpdateAlbumReceiveFilesEbookOperationCompleted == null)) {
                this.UpdateAlbumReceiveFilesEbookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAlbumReceiveFilesEbookOperationCompleted);
            }
            // The two values are sent in declared order, followed by the callback and userState.
            this.InvokeAsync("UpdateAlbumReceiveFilesEbook", new object[] {
                        totalFiles,
                        albumid}, this.UpdateAlbumReceiveFilesEbookOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the operation returns nothing, this handler builds a plain
        /// AsyncCompletedEventArgs without Results. Subscribers learn only of an error, a
        /// cancellation and their userState.
        /// </summary>
        private void OnUpdateAlbumReceiveFilesEbookOperationCompleted(object arg) {
            if ((this.UpdateAlbumReceiveFilesEbookCompleted != null)) {
                // Casts the completion object so that its Error, Cancelled and UserState can be
                // read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is left out on purpose, since there is no result to report.
                this.UpdateAlbumReceiveFilesEbookCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an order number as a string and a deletedby id as an int, then blocks until the
        /// reply arrives. It returns nothing, so success means only that Invoke did not throw.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateDeletedOrder", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateDeletedOrder(string orderno, int deletedby) {
            // orderno comes first and deletedby second, the order the operation's mapping expects.
            this.Invoke("updateDeletedOrder", new object[] {
                        orderno,
                        deletedby});
        }

        /// <summary>
        /// Forwards both values with a null userState.
        /// </summary>
        public void updateDeletedOrderAsync(string orderno, int deletedby) {
            // Adds null as the state and passes the arguments through unchanged.
            this.updateDeletedOrderAsync(orderno, deletedby, null);
        }

        /// <summary>
        /// Non-blocking updateDeletedOrder, reporting through updateDeletedOrderCompleted.
        /// </summary>
        public void updateDeletedOrderAsync(string orderno, int deletedby, object userState) {
            // The delegate is created lazily on the first call.
            if ((this.updateDeletedOrderOperationCompleted == null)) {
                this.updateDeletedOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateDeletedOrderOperationCompleted);
            }
            // Sends the same two-value array as the blocking call.
            this.InvokeAsync("updateDeletedOrder", new object[] {
                        orderno,
                        deletedby}, this.updateDeletedOrderOperationCompleted, userState);
        }

        /// <summary>
        /// Without a subscriber this handler does nothing, so a failed delete would go unreported.
        /// </summary>
        private void OnupdateDeletedOrderOperationCompleted(object arg) {
            if ((this.updateDeletedOrderCompleted != null)) {
                // Casts the library's completion object to read its error, cancellation and state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports through plain AsyncCompletedEventArgs, because the operation has no
                // result.
                this.updateDeletedOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends userid and notification text as strings and returns the int read from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertNotification", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertNotification(string userid, string notification) {
            // The array holds userid first and notification second.
            object[] results = this.Invoke("insertNotification", new object[] {
                        userid,
                        notification});
            // Unboxes element 0 to int. A non-int or null value would throw here.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Forwards both strings with a null userState.
        /// </summary>
        public void insertNotificationAsync(string userid, string notification) {
            // Only the trailing null is added.
            this.insertNotificationAsync(userid, notification, null);
        }

        /// <summary>
        /// Non-blocking insertNotification. Its int reply comes through
        /// insertNotificationCompleted.
        /// </summary>
        public void insertNotificationAsync(string userid, string notification, object userState) {
            // The delegate is built on the first call and then reused.
            if ((this.insertNotificationOperationCompleted == null)) {
                this.insertNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertNotificationOperationCompleted);
            }
            // Same two-value order as the blocking call.
            this.InvokeAsync("insertNotification", new object[] {
                        userid,
                        notification}, this.insertNotificationOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for insertNotification. It does nothing without a listener.
        /// </summary>
        private void OninsertNotificationOperationCompleted(object arg) {
            if ((this.insertNotificationCompleted != null)) {
                // Casts the completion object to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on, since this operation returns a value, unlike the three void
                // operations in this class.
                this.insertNotificationCompleted(this, new insertNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes an order id string and a deletedby int and names a separate operation from
        /// updateDeletedOrder. The first argument is sent under the name orderId, not orderno, so
        /// the two calls are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateDeletedOrderStatus", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateDeletedOrderStatus(string orderId, int deletedby) {
            // orderId comes first and deletedby second, as the operation expects.
            this.Invoke("updateDeletedOrderStatus", new object[] {
                        orderId,
                        deletedby});
        }

        /// <summary>
        /// Forwards both values with a null userState.
        /// </summary>
        public void updateDeletedOrderStatusAsync(string orderId, int deletedby) {
            // Passes through unchanged, with null added as the state.
            this.updateDeletedOrderStatusAsync(orderId, deletedby, null);
        }
        
        /// <remarks/>
        public void updateDeletedOrderStatusAsync(string orderId, int deletedby, object userState) {
            // The first call creates the completion delegate, and later calls reuse it.
            if ((this.updateDeletedOrderStatusOperationCompleted == null)) {
                // Binds to OnupdateDeletedOrderStatusOperationCompleted on this instance.
                this.updateDeletedOrderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateDeletedOrderStatusOperationCompleted);
            }
            // Queues the two-value request and returns before the reply arrives.
            this.InvokeAsync("updateDeletedOrderStatus", new object[] {
                        orderId,
                        deletedby}, this.updateDeletedOrderStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updateDeletedOrderStatusCompleted with no result, only the error, cancellation
        /// flag and userState. Nothing happens when no handler is attached.
        /// </summary>
        private void OnupdateDeletedOrderStatusOperationCompleted(object arg) {
            if ((this.updateDeletedOrderStatusCompleted != null)) {
                // Casts the completion object so its fields can be copied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs, because the operation returns nothing.
                this.updateDeletedOrderStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

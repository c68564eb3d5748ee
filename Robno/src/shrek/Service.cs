namespace Robno.shrek {
    /// <summary>
    /// SOAP client of the data web service: runs a stored procedure of the named catalog on the
    /// server and returns its data. The caller sets Url (from its configured web server) before
    /// the call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://posvendor.example/web.server/")]
    public partial class Service : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Service() {
        }
        
        /// <summary>
        /// Runs the request's stored procedure on the server; the answer holds its data set, or
        /// the server's error message.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/web.server/Select", RequestNamespace="http://posvendor.example/web.server/", ResponseNamespace="http://posvendor.example/web.server/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Response Select(Request request) {
            object[] results = this.Invoke("Select", new object[] {
                        request});
            return ((Response)(results[0]));
        }
    }
}

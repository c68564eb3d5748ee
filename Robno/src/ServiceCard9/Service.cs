namespace Robno.ServiceCard9 {
    /// <summary>
    /// SOAP client of the internal (gift) card web service. The caller sets Url (from its own
    /// configured address) and Timeout before the first call; each call posts to that address.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://posvendor.example/pos.cards.server/")]
    public partial class Service : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Service() {
        }
        
        /// <summary>
        /// Runs the named stored procedure on the card server with the given parameters and
        /// returns its data together with the server's error state and message.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/pos.cards.server/GetErrorDataSet", RequestNamespace="http://posvendor.example/pos.cards.server/", ResponseNamespace="http://posvendor.example/pos.cards.server/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ErrorDataSet GetErrorDataSet(string procedureName, ParameterArray[] parameters) {
            object[] results = this.Invoke("GetErrorDataSet", new object[] {
                        procedureName,
                        parameters});
            return ((ErrorDataSet)(results[0]));
        }
    }
}

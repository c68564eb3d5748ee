/*
 * Holds one reply of the card service in three XML-serialised parts: a DataSet with the
 * procedure's rows, an ErrorState value and a message text. Service.GetErrorDataSet returns it by
 * casting the first element of the SOAP result to this type.
 */
namespace Robno.ServiceCard9 {
    /// <summary>
    /// Answer of the card service: the procedure's data, the error state (None when the call
    /// went through) and the server's message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8679")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posvendor.example/pos.cards.server/")]
    public partial class ErrorDataSet {
        
        /// <summary>
        /// Stays null until something assigns it, so check ErrorState before reading tables from
        /// it.
        /// </summary>
        private global::System.Data.DataSet datasetField;
        
        /// <summary>
        /// As an enum field it starts at the enum's zero value until set.
        /// </summary>
        private ErrorState errorStateField;
        
        /// <summary>
        /// Free text from the server; may be null when never assigned.
        /// </summary>
        private string messageField;
        
        public global::System.Data.DataSet Dataset {
            get {
                return this.datasetField;
            }
            set {
                this.datasetField = value;
            }
        }
        
        public ErrorState ErrorState {
            get {
                return this.errorStateField;
            }
            set {
                this.errorStateField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}

/*
 * Describes one named argument of a stored procedure call to the card service; an array of these
 * goes to Service.GetErrorDataSet together with the procedure name, and the XML serializer writes
 * each one as a name and a value.
 */
namespace Robno.ServiceCard9 {
    /// <summary>
    /// One stored procedure parameter sent to the card service: its name (with @) and value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8679")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posvendor.example/pos.cards.server/")]
    public partial class ParameterArray {
        
        private string parameterNameField;
        
        /// <summary>
        /// Typed as object, so the serializer writes the value with a type marker taken from the
        /// runtime type of what was assigned.
        /// </summary>
        private object parameterValueField;
        
        public string ParameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
            }
        }
        
        public object ParameterValue {
            get {
                return this.parameterValueField;
            }
            set {
                this.parameterValueField = value;
            }
        }
    }
}

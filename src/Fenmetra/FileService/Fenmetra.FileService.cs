namespace Fenmetra.FileService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadServiceDataBool", Namespace="http://schemas.datacontract.org/2004/07/Fenmetra.FileService")]
    public class UploadServiceDataBool : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool bResField;
        
        private string strResField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bRes {
            get {
                return this.bResField;
            }
            set {
                this.bResField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strRes {
            get {
                return this.strResField;
            }
            set {
                this.strResField = value;
            }
        }
    }
}

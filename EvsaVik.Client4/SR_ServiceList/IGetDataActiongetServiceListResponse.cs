namespace EvsaVik.Client4.SR_ServiceList {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getServiceListResponse", WrapperNamespace="urn:ServiceListWsdl", 
        IsWrapped=true)]
    public class IGetDataActiongetServiceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceListWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public IGetDataActiongetServiceListResponse() {
        }
        
        public IGetDataActiongetServiceListResponse(string @return) {
            this.@return = @return;
        }
    }
}

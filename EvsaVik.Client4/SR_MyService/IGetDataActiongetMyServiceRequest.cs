namespace EvsaVik.Client4.SR_MyService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getMyService", WrapperNamespace="urn:MyServiceWsdl", IsWrapped=true)]
    public class IGetDataActiongetMyServiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MyServiceWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user_account;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MyServiceWsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int page;
        
        public IGetDataActiongetMyServiceRequest() {
        }
        
        public IGetDataActiongetMyServiceRequest(string user_account, int page) {
            this.user_account = user_account;
            this.page = page;
        }
    }
}

namespace EvsaVik.Client4.SR_EngineerList {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getDefaultEngineerList", WrapperNamespace="urn:EngineerListWsdl", IsWrapped=true)]
    public class IGetDataActiongetDefaultEngineerListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EngineerListWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msp_code;
        
        public IGetDataActiongetDefaultEngineerListRequest() {
        }
        
        public IGetDataActiongetDefaultEngineerListRequest(string msp_code) {
            this.msp_code = msp_code;
        }
    }
}

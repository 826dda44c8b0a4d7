namespace EvsaVik.Client4.SR_ServiceListFirst
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getFirstCatServiceListResponse", WrapperNamespace="urn:getFirstCatServiceListWsdl", IsWrapped=true)]
    public class IGetDataActiongetFirstCatServiceListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:getFirstCatServiceListWsdl", Order=0)]
        public string @return;
        
        public IGetDataActiongetFirstCatServiceListResponse() {
        }
        
        public IGetDataActiongetFirstCatServiceListResponse(string @return) {
            this.@return = @return;
        }
    }
}

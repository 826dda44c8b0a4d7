namespace EvsaVik.Client4.SR_ServiceListFirst
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getFirstCatServiceList", WrapperNamespace="urn:getFirstCatServiceListWsdl", IsWrapped=true)]
    public class IGetDataActiongetFirstCatServiceListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:getFirstCatServiceListWsdl", Order=0)]
        public string channel_code;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:getFirstCatServiceListWsdl", Order=1)]
        public string msp_code;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:getFirstCatServiceListWsdl", Order=2)]
        public int cat_id;
        
        public IGetDataActiongetFirstCatServiceListRequest() {
        }
        
        public IGetDataActiongetFirstCatServiceListRequest(string channel_code, string msp_code, int cat_id) {
            this.channel_code = channel_code;
            this.msp_code = msp_code;
            this.cat_id = cat_id;
        }
    }
}

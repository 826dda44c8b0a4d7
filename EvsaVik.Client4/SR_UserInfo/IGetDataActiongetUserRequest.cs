namespace EvsaVik.Client4.SR_UserInfo {
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getUser", WrapperNamespace="urn:GetUserInfoWsdl", IsWrapped=true)]
    public class IGetDataActiongetUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:GetUserInfoWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string channel_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:GetUserInfoWsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msp_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:GetUserInfoWsdl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string account;
        
        public IGetDataActiongetUserRequest() {
        }
        
        public IGetDataActiongetUserRequest(string channel_code, string msp_code, string account) {
            this.channel_code = channel_code;
            this.msp_code = msp_code;
            this.account = account;
        }
    }
}

namespace EvsaVik.Client4.SR_UserInfo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getUserResponse", WrapperNamespace="urn:GetUserInfoWsdl", IsWrapped=true)]
    public class IGetDataActiongetUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:GetUserInfoWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public IGetDataActiongetUserResponse() {
        }
        
        public IGetDataActiongetUserResponse(string @return) {
            this.@return = @return;
        }
    }
}

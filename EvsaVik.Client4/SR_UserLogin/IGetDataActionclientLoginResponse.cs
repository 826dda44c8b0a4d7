namespace EvsaVik.Client4.SR_UserLogin {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.clientLoginResponse", WrapperNamespace="urn:UserLoginWsdl", IsWrapped=true)]
    public class IGetDataActionclientLoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserLoginWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public IGetDataActionclientLoginResponse() {
        }
        
        public IGetDataActionclientLoginResponse(string @return) {
            this.@return = @return;
        }
    }
}

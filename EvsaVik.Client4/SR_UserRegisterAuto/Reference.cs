namespace EvsaVik.Client4.SR_UserRegisterAuto {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.clientRegisterForAuto", WrapperNamespace="urn:UserRegisterForAutoWsdl", IsWrapped=true)]
    public class IGetDataActionclientRegisterForAutoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string account;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pwd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string channel_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msp_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mobile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int platform;
        
        public IGetDataActionclientRegisterForAutoRequest() {
        }
        
        public IGetDataActionclientRegisterForAutoRequest(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform) {
            this.account = account;
            this.pwd = pwd;
            this.name = name;
            this.channel_code = channel_code;
            this.msp_code = msp_code;
            this.mobile = mobile;
            this.email = email;
            this.address = address;
            this.source = source;
            this.platform = platform;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.clientRegisterForAutoResponse", WrapperNamespace="urn:UserRegisterForAutoWsdl", IsWrapped=true)]
    public class IGetDataActionclientRegisterForAutoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterForAutoWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public IGetDataActionclientRegisterForAutoResponse() {
        }
        
        public IGetDataActionclientRegisterForAutoResponse(string @return) {
            this.@return = @return;
        }
    }
}

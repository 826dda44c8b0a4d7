#pragma warning disable 1591

namespace EvsaVik.Client4.SR_UserUpdate {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.updateUser", WrapperNamespace="urn:UpdateUserInfoWsdl", IsWrapped=true)]
    public class IGetDataActionupdateUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string channel_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msp_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string account;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sub_account;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user_name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mobile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birthday;
        
        public IGetDataActionupdateUserRequest() {
        }
        
        public IGetDataActionupdateUserRequest(string channel_code, string msp_code, string account, string sub_account, string password, string user_name, string sex, string mobile, string email, string address, string birthday) {
            this.channel_code = channel_code;
            this.msp_code = msp_code;
            this.account = account;
            this.sub_account = sub_account;
            this.password = password;
            this.user_name = user_name;
            this.sex = sex;
            this.mobile = mobile;
            this.email = email;
            this.address = address;
            this.birthday = birthday;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.updateUserResponse", WrapperNamespace="urn:UpdateUserInfoWsdl", IsWrapped=true)]
    public class IGetDataActionupdateUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UpdateUserInfoWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public IGetDataActionupdateUserResponse() {
        }
        
        public IGetDataActionupdateUserResponse(string @return) {
            this.@return = @return;
        }
    }
}

#pragma warning restore 1591

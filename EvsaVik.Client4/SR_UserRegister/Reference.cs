#pragma warning disable 1591

namespace EvsaVik.Client4.SR_UserRegister {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.clientRegister", WrapperNamespace="urn:UserRegisterWsdl", IsWrapped=true)]
    public class IGetDataActionclientRegisterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string account;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pwd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string channel_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msp_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mobile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int platform;
        
        public IGetDataActionclientRegisterRequest() {
        }
        
        public IGetDataActionclientRegisterRequest(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform) {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.clientRegisterResponse", WrapperNamespace="urn:UserRegisterWsdl", IsWrapped=true)]
    public class IGetDataActionclientRegisterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserRegisterWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public IGetDataActionclientRegisterResponse() {
        }
        
        public IGetDataActionclientRegisterResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserRegisterWsdlPortTypeClient : System.ServiceModel.ClientBase<UserRegisterWsdlPortType>, UserRegisterWsdlPortType {
        
        private BeginOperationDelegate onBeginIGetDataActionclientRegisterDelegate;
        
        private EndOperationDelegate onEndIGetDataActionclientRegisterDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActionclientRegisterCompletedDelegate;

        public UserRegisterWsdlPortTypeClient() {
        }
        
        public UserRegisterWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserRegisterWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserRegisterWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserRegisterWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }


        public event System.EventHandler<IGetDataActionclientRegisterCompletedEventArgs> IGetDataActionclientRegisterCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActionclientRegisterResponse UserRegisterWsdlPortType.IGetDataActionclientRegister(IGetDataActionclientRegisterRequest request) {
            return base.Channel.IGetDataActionclientRegister(request);
        }
        
        public string IGetDataActionclientRegister(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform) {
            IGetDataActionclientRegisterRequest inValue = new IGetDataActionclientRegisterRequest();
            inValue.account = account;
            inValue.pwd = pwd;
            inValue.name = name;
            inValue.channel_code = channel_code;
            inValue.msp_code = msp_code;
            inValue.mobile = mobile;
            inValue.email = email;
            inValue.address = address;
            inValue.source = source;
            inValue.platform = platform;
            IGetDataActionclientRegisterResponse retVal = ((UserRegisterWsdlPortType)(this)).IGetDataActionclientRegister(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserRegisterWsdlPortType.BeginIGetDataActionclientRegister(IGetDataActionclientRegisterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActionclientRegister(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActionclientRegister(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform, System.AsyncCallback callback, object asyncState) {
            IGetDataActionclientRegisterRequest inValue = new IGetDataActionclientRegisterRequest();
            inValue.account = account;
            inValue.pwd = pwd;
            inValue.name = name;
            inValue.channel_code = channel_code;
            inValue.msp_code = msp_code;
            inValue.mobile = mobile;
            inValue.email = email;
            inValue.address = address;
            inValue.source = source;
            inValue.platform = platform;
            return ((UserRegisterWsdlPortType)(this)).BeginIGetDataActionclientRegister(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActionclientRegisterResponse UserRegisterWsdlPortType.EndIGetDataActionclientRegister(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActionclientRegister(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActionclientRegister(System.IAsyncResult result) {
            IGetDataActionclientRegisterResponse retVal = ((UserRegisterWsdlPortType)(this)).EndIGetDataActionclientRegister(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActionclientRegister(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string account = ((string)(inValues[0]));
            string pwd = ((string)(inValues[1]));
            string name = ((string)(inValues[2]));
            string channel_code = ((string)(inValues[3]));
            string msp_code = ((string)(inValues[4]));
            string mobile = ((string)(inValues[5]));
            string email = ((string)(inValues[6]));
            string address = ((string)(inValues[7]));
            string source = ((string)(inValues[8]));
            int platform = ((int)(inValues[9]));
            return this.BeginIGetDataActionclientRegister(account, pwd, name, channel_code, msp_code, mobile, email, address, source, platform, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActionclientRegister(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActionclientRegister(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActionclientRegisterCompleted(object state) {
            if ((this.IGetDataActionclientRegisterCompleted != null)) {
                System.ServiceModel.ClientBase<UserRegisterWsdlPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UserRegisterWsdlPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActionclientRegisterCompleted(this, new IGetDataActionclientRegisterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActionclientRegisterAsync(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform) {
            this.IGetDataActionclientRegisterAsync(account, pwd, name, channel_code, msp_code, mobile, email, address, source, platform, null);
        }
        
        public void IGetDataActionclientRegisterAsync(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform, object userState) {
            if ((this.onBeginIGetDataActionclientRegisterDelegate == null)) {
                this.onBeginIGetDataActionclientRegisterDelegate = new BeginOperationDelegate(this.OnBeginIGetDataActionclientRegister);
            }
            if ((this.onEndIGetDataActionclientRegisterDelegate == null)) {
                this.onEndIGetDataActionclientRegisterDelegate = new EndOperationDelegate(this.OnEndIGetDataActionclientRegister);
            }
            if ((this.onIGetDataActionclientRegisterCompletedDelegate == null)) {
                this.onIGetDataActionclientRegisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActionclientRegisterCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActionclientRegisterDelegate, new object[] {
                        account,
                        pwd,
                        name,
                        channel_code,
                        msp_code,
                        mobile,
                        email,
                        address,
                        source,
                        platform}, this.onEndIGetDataActionclientRegisterDelegate, this.onIGetDataActionclientRegisterCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591

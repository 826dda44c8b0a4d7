namespace EvsaVik.Client4.SR_UserLogin {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.clientLogin", WrapperNamespace="urn:UserLoginWsdl", IsWrapped=true)]
    public class IGetDataActionclientLoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserLoginWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string account;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserLoginWsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pwd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserLoginWsdl", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserLoginWsdl", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msp_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserLoginWsdl", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int timestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserLoginWsdl", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vfcode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:UserLoginWsdl", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int client;
        
        public IGetDataActionclientLoginRequest() {
        }
        
        public IGetDataActionclientLoginRequest(string account, string pwd, string source, string msp_code, int timestamp, string vfcode, int client) {
            this.account = account;
            this.pwd = pwd;
            this.source = source;
            this.msp_code = msp_code;
            this.timestamp = timestamp;
            this.vfcode = vfcode;
            this.client = client;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserLoginWsdlPortTypeClient : System.ServiceModel.ClientBase<UserLoginWsdlPortType>, UserLoginWsdlPortType {
        
        private System.ServiceModel.ClientBase<UserLoginWsdlPortType>.BeginOperationDelegate onBeginIGetDataActionclientLoginDelegate;
        
        private System.ServiceModel.ClientBase<UserLoginWsdlPortType>.EndOperationDelegate onEndIGetDataActionclientLoginDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActionclientLoginCompletedDelegate;
        
        public event System.EventHandler<IGetDataActionclientLoginCompletedEventArgs> IGetDataActionclientLoginCompleted;
        
        public UserLoginWsdlPortTypeClient() {
        }
        
        public UserLoginWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserLoginWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserLoginWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserLoginWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActionclientLoginResponse SR_UserLogin.UserLoginWsdlPortType.IGetDataActionclientLogin(IGetDataActionclientLoginRequest request) {
            return base.Channel.IGetDataActionclientLogin(request);
        }
        
        public string IGetDataActionclientLogin(string account, string pwd, string source, string msp_code, int timestamp, string vfcode, int client) {
            IGetDataActionclientLoginRequest inValue = new IGetDataActionclientLoginRequest();
            inValue.account = account;
            inValue.pwd = pwd;
            inValue.source = source;
            inValue.msp_code = msp_code;
            inValue.timestamp = timestamp;
            inValue.vfcode = vfcode;
            inValue.client = client;
            IGetDataActionclientLoginResponse retVal = ((SR_UserLogin.UserLoginWsdlPortType)(this)).IGetDataActionclientLogin(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SR_UserLogin.UserLoginWsdlPortType.BeginIGetDataActionclientLogin(IGetDataActionclientLoginRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActionclientLogin(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActionclientLogin(string account, string pwd, string source, string msp_code, int timestamp, string vfcode, int client, System.AsyncCallback callback, object asyncState) {
            IGetDataActionclientLoginRequest inValue = new IGetDataActionclientLoginRequest();
            inValue.account = account;
            inValue.pwd = pwd;
            inValue.source = source;
            inValue.msp_code = msp_code;
            inValue.timestamp = timestamp;
            inValue.vfcode = vfcode;
            inValue.client = client;
            return ((SR_UserLogin.UserLoginWsdlPortType)(this)).BeginIGetDataActionclientLogin(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActionclientLoginResponse SR_UserLogin.UserLoginWsdlPortType.EndIGetDataActionclientLogin(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActionclientLogin(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActionclientLogin(System.IAsyncResult result) {
            IGetDataActionclientLoginResponse retVal = ((SR_UserLogin.UserLoginWsdlPortType)(this)).EndIGetDataActionclientLogin(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActionclientLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string account = ((string)(inValues[0]));
            string pwd = ((string)(inValues[1]));
            string source = ((string)(inValues[2]));
            string msp_code = ((string)(inValues[3]));
            int timestamp = ((int)(inValues[4]));
            string vfcode = ((string)(inValues[5]));
            int client = ((int)(inValues[6]));
            return this.BeginIGetDataActionclientLogin(account, pwd, source, msp_code, timestamp, vfcode, client, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActionclientLogin(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActionclientLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActionclientLoginCompleted(object state) {
            if ((this.IGetDataActionclientLoginCompleted != null)) {
                System.ServiceModel.ClientBase<UserLoginWsdlPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UserLoginWsdlPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActionclientLoginCompleted(this, new IGetDataActionclientLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActionclientLoginAsync(string account, string pwd, string source, string msp_code, int timestamp, string vfcode, int client) {
            this.IGetDataActionclientLoginAsync(account, pwd, source, msp_code, timestamp, vfcode, client, null);
        }
        
        public void IGetDataActionclientLoginAsync(string account, string pwd, string source, string msp_code, int timestamp, string vfcode, int client, object userState) {
            if ((this.onBeginIGetDataActionclientLoginDelegate == null)) {
                this.onBeginIGetDataActionclientLoginDelegate = new System.ServiceModel.ClientBase<UserLoginWsdlPortType>.BeginOperationDelegate(this.OnBeginIGetDataActionclientLogin);
            }
            if ((this.onEndIGetDataActionclientLoginDelegate == null)) {
                this.onEndIGetDataActionclientLoginDelegate = new System.ServiceModel.ClientBase<UserLoginWsdlPortType>.EndOperationDelegate(this.OnEndIGetDataActionclientLogin);
            }
            if ((this.onIGetDataActionclientLoginCompletedDelegate == null)) {
                this.onIGetDataActionclientLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActionclientLoginCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActionclientLoginDelegate, new object[] {
                        account,
                        pwd,
                        source,
                        msp_code,
                        timestamp,
                        vfcode,
                        client}, this.onEndIGetDataActionclientLoginDelegate, this.onIGetDataActionclientLoginCompletedDelegate, userState);
        }
    }
}

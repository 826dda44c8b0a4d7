#pragma warning disable 1591

namespace EvsaVik.Client4.SR_UserRegisterAuto {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserRegisterForAutoWsdlPortTypeClient : System.ServiceModel.ClientBase<EvsaVik.Client4.SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType>, EvsaVik.Client4.SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType {
        
        private BeginOperationDelegate onBeginIGetDataActionclientRegisterForAutoDelegate;
        
        private EndOperationDelegate onEndIGetDataActionclientRegisterForAutoDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActionclientRegisterForAutoCompletedDelegate;
        
        public UserRegisterForAutoWsdlPortTypeClient() {
        }
        
        public UserRegisterForAutoWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserRegisterForAutoWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserRegisterForAutoWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserRegisterForAutoWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<IGetDataActionclientRegisterForAutoCompletedEventArgs> IGetDataActionclientRegisterForAutoCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoResponse EvsaVik.Client4.SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType.IGetDataActionclientRegisterForAuto(EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoRequest request) {
            return base.Channel.IGetDataActionclientRegisterForAuto(request);
        }
        
        public string IGetDataActionclientRegisterForAuto(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform) {
            EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoRequest inValue = new EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoRequest();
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
            EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoResponse retVal = ((EvsaVik.Client4.SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType)(this)).IGetDataActionclientRegisterForAuto(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult EvsaVik.Client4.SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType.BeginIGetDataActionclientRegisterForAuto(EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActionclientRegisterForAuto(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActionclientRegisterForAuto(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform, System.AsyncCallback callback, object asyncState) {
            EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoRequest inValue = new EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoRequest();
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
            return ((EvsaVik.Client4.SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType)(this)).BeginIGetDataActionclientRegisterForAuto(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoResponse EvsaVik.Client4.SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType.EndIGetDataActionclientRegisterForAuto(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActionclientRegisterForAuto(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActionclientRegisterForAuto(System.IAsyncResult result) {
            EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoResponse retVal = ((EvsaVik.Client4.SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType)(this)).EndIGetDataActionclientRegisterForAuto(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActionclientRegisterForAuto(object[] inValues, System.AsyncCallback callback, object asyncState) {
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
            return this.BeginIGetDataActionclientRegisterForAuto(account, pwd, name, channel_code, msp_code, mobile, email, address, source, platform, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActionclientRegisterForAuto(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActionclientRegisterForAuto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActionclientRegisterForAutoCompleted(object state) {
            if ((this.IGetDataActionclientRegisterForAutoCompleted != null)) {
                ClientBase<UserRegisterForAutoWsdlPortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<UserRegisterForAutoWsdlPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActionclientRegisterForAutoCompleted(this, new IGetDataActionclientRegisterForAutoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActionclientRegisterForAutoAsync(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform) {
            this.IGetDataActionclientRegisterForAutoAsync(account, pwd, name, channel_code, msp_code, mobile, email, address, source, platform, null);
        }
        
        public void IGetDataActionclientRegisterForAutoAsync(string account, string pwd, string name, string channel_code, string msp_code, string mobile, string email, string address, string source, int platform, object userState) {
            if ((this.onBeginIGetDataActionclientRegisterForAutoDelegate == null)) {
                this.onBeginIGetDataActionclientRegisterForAutoDelegate = new BeginOperationDelegate(this.OnBeginIGetDataActionclientRegisterForAuto);
            }
            if ((this.onEndIGetDataActionclientRegisterForAutoDelegate == null)) {
                this.onEndIGetDataActionclientRegisterForAutoDelegate = new EndOperationDelegate(this.OnEndIGetDataActionclientRegisterForAuto);
            }
            if ((this.onIGetDataActionclientRegisterForAutoCompletedDelegate == null)) {
                this.onIGetDataActionclientRegisterForAutoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActionclientRegisterForAutoCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActionclientRegisterForAutoDelegate, new object[] {
                        account,
                        pwd,
                        name,
                        channel_code,
                        msp_code,
                        mobile,
                        email,
                        address,
                        source,
                        platform}, this.onEndIGetDataActionclientRegisterForAutoDelegate, this.onIGetDataActionclientRegisterForAutoCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591

namespace EvsaVik.Client4.SR_UserInfo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetUserInfoWsdlPortTypeClient : System.ServiceModel.ClientBase<GetUserInfoWsdlPortType>, GetUserInfoWsdlPortType {
        
        private System.ServiceModel.ClientBase<GetUserInfoWsdlPortType>.BeginOperationDelegate onBeginIGetDataActiongetUserDelegate;
        
        private System.ServiceModel.ClientBase<GetUserInfoWsdlPortType>.EndOperationDelegate onEndIGetDataActiongetUserDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActiongetUserCompletedDelegate;
        
        public event System.EventHandler<IGetDataActiongetUserCompletedEventArgs> IGetDataActiongetUserCompleted;
        
        public GetUserInfoWsdlPortTypeClient() {
        }
        
        public GetUserInfoWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GetUserInfoWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GetUserInfoWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GetUserInfoWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetUserResponse SR_UserInfo.GetUserInfoWsdlPortType.IGetDataActiongetUser(IGetDataActiongetUserRequest request) {
            return base.Channel.IGetDataActiongetUser(request);
        }
        
        public string IGetDataActiongetUser(string channel_code, string msp_code, string account) {
            IGetDataActiongetUserRequest inValue = new IGetDataActiongetUserRequest();
            inValue.channel_code = channel_code;
            inValue.msp_code = msp_code;
            inValue.account = account;
            IGetDataActiongetUserResponse retVal = ((SR_UserInfo.GetUserInfoWsdlPortType)(this)).IGetDataActiongetUser(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SR_UserInfo.GetUserInfoWsdlPortType.BeginIGetDataActiongetUser(IGetDataActiongetUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActiongetUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActiongetUser(string channel_code, string msp_code, string account, System.AsyncCallback callback, object asyncState) {
            IGetDataActiongetUserRequest inValue = new IGetDataActiongetUserRequest();
            inValue.channel_code = channel_code;
            inValue.msp_code = msp_code;
            inValue.account = account;
            return ((SR_UserInfo.GetUserInfoWsdlPortType)(this)).BeginIGetDataActiongetUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetUserResponse SR_UserInfo.GetUserInfoWsdlPortType.EndIGetDataActiongetUser(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActiongetUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActiongetUser(System.IAsyncResult result) {
            IGetDataActiongetUserResponse retVal = ((SR_UserInfo.GetUserInfoWsdlPortType)(this)).EndIGetDataActiongetUser(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActiongetUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string channel_code = ((string)(inValues[0]));
            string msp_code = ((string)(inValues[1]));
            string account = ((string)(inValues[2]));
            return this.BeginIGetDataActiongetUser(channel_code, msp_code, account, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActiongetUser(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActiongetUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActiongetUserCompleted(object state) {
            if ((this.IGetDataActiongetUserCompleted != null)) {
                System.ServiceModel.ClientBase<GetUserInfoWsdlPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GetUserInfoWsdlPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActiongetUserCompleted(this, new IGetDataActiongetUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActiongetUserAsync(string channel_code, string msp_code, string account) {
            this.IGetDataActiongetUserAsync(channel_code, msp_code, account, null);
        }
        
        public void IGetDataActiongetUserAsync(string channel_code, string msp_code, string account, object userState) {
            if ((this.onBeginIGetDataActiongetUserDelegate == null)) {
                this.onBeginIGetDataActiongetUserDelegate = new System.ServiceModel.ClientBase<GetUserInfoWsdlPortType>.BeginOperationDelegate(this.OnBeginIGetDataActiongetUser);
            }
            if ((this.onEndIGetDataActiongetUserDelegate == null)) {
                this.onEndIGetDataActiongetUserDelegate = new System.ServiceModel.ClientBase<GetUserInfoWsdlPortType>.EndOperationDelegate(this.OnEndIGetDataActiongetUser);
            }
            if ((this.onIGetDataActiongetUserCompletedDelegate == null)) {
                this.onIGetDataActiongetUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActiongetUserCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActiongetUserDelegate, new object[] {
                        channel_code,
                        msp_code,
                        account}, this.onEndIGetDataActiongetUserDelegate, this.onIGetDataActiongetUserCompletedDelegate, userState);
        }
    }
}

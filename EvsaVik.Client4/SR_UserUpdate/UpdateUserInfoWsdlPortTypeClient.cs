namespace EvsaVik.Client4.SR_UserUpdate {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UpdateUserInfoWsdlPortTypeClient : System.ServiceModel.ClientBase<EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType>, EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType {
        private System.ServiceModel.ClientBase<EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType>.BeginOperationDelegate onBeginIGetDataActionupdateUserDelegate;
        
        private System.ServiceModel.ClientBase<EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType>.EndOperationDelegate onEndIGetDataActionupdateUserDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActionupdateUserCompletedDelegate;
        
        public UpdateUserInfoWsdlPortTypeClient() {
        }
        
        public UpdateUserInfoWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UpdateUserInfoWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpdateUserInfoWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpdateUserInfoWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserCompletedEventArgs> IGetDataActionupdateUserCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserResponse EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType.IGetDataActionupdateUser(EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserRequest request) {
            return base.Channel.IGetDataActionupdateUser(request);
        }
        
        public string IGetDataActionupdateUser(string channel_code, string msp_code, string account, string sub_account, string password, string user_name, string sex, string mobile, string email, string address, string birthday) {
            EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserRequest inValue = new EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserRequest();
            inValue.channel_code = channel_code;
            inValue.msp_code = msp_code;
            inValue.account = account;
            inValue.sub_account = sub_account;
            inValue.password = password;
            inValue.user_name = user_name;
            inValue.sex = sex;
            inValue.mobile = mobile;
            inValue.email = email;
            inValue.address = address;
            inValue.birthday = birthday;
            EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserResponse retVal = ((EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType)(this)).IGetDataActionupdateUser(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType.BeginIGetDataActionupdateUser(EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActionupdateUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActionupdateUser(string channel_code, string msp_code, string account, string sub_account, string password, string user_name, string sex, string mobile, string email, string address, string birthday, System.AsyncCallback callback, object asyncState) {
            EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserRequest inValue = new EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserRequest();
            inValue.channel_code = channel_code;
            inValue.msp_code = msp_code;
            inValue.account = account;
            inValue.sub_account = sub_account;
            inValue.password = password;
            inValue.user_name = user_name;
            inValue.sex = sex;
            inValue.mobile = mobile;
            inValue.email = email;
            inValue.address = address;
            inValue.birthday = birthday;
            return ((EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType)(this)).BeginIGetDataActionupdateUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserResponse EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType.EndIGetDataActionupdateUser(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActionupdateUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActionupdateUser(System.IAsyncResult result) {
            EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserResponse retVal = ((EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType)(this)).EndIGetDataActionupdateUser(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActionupdateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string channel_code = ((string)(inValues[0]));
            string msp_code = ((string)(inValues[1]));
            string account = ((string)(inValues[2]));
            string sub_account = ((string)(inValues[3]));
            string password = ((string)(inValues[4]));
            string user_name = ((string)(inValues[5]));
            string sex = ((string)(inValues[6]));
            string mobile = ((string)(inValues[7]));
            string email = ((string)(inValues[8]));
            string address = ((string)(inValues[9]));
            string birthday = ((string)(inValues[10]));
            return this.BeginIGetDataActionupdateUser(channel_code, msp_code, account, sub_account, password, user_name, sex, mobile, email, address, birthday, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActionupdateUser(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActionupdateUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActionupdateUserCompleted(object state) {
            if ((this.IGetDataActionupdateUserCompleted != null)) {
                System.ServiceModel.ClientBase<EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActionupdateUserCompleted(this, new EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActionupdateUserAsync(string channel_code, string msp_code, string account, string sub_account, string password, string user_name, string sex, string mobile, string email, string address, string birthday) {
            this.IGetDataActionupdateUserAsync(channel_code, msp_code, account, sub_account, password, user_name, sex, mobile, email, address, birthday, null);
        }
        
        public void IGetDataActionupdateUserAsync(string channel_code, string msp_code, string account, string sub_account, string password, string user_name, string sex, string mobile, string email, string address, string birthday, object userState) {
            if ((this.onBeginIGetDataActionupdateUserDelegate == null)) {
                this.onBeginIGetDataActionupdateUserDelegate = new System.ServiceModel.ClientBase<EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType>.BeginOperationDelegate(this.OnBeginIGetDataActionupdateUser);
            }
            if ((this.onEndIGetDataActionupdateUserDelegate == null)) {
                this.onEndIGetDataActionupdateUserDelegate = new System.ServiceModel.ClientBase<EvsaVik.Client4.SR_UserUpdate.UpdateUserInfoWsdlPortType>.EndOperationDelegate(this.OnEndIGetDataActionupdateUser);
            }
            if ((this.onIGetDataActionupdateUserCompletedDelegate == null)) {
                this.onIGetDataActionupdateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActionupdateUserCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActionupdateUserDelegate, new object[] {
                        channel_code,
                        msp_code,
                        account,
                        sub_account,
                        password,
                        user_name,
                        sex,
                        mobile,
                        email,
                        address,
                        birthday}, this.onEndIGetDataActionupdateUserDelegate, this.onIGetDataActionupdateUserCompletedDelegate, userState);
        }
    }
}

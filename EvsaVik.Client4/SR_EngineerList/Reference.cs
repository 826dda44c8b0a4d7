namespace EvsaVik.Client4.SR_EngineerList {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getDefaultEngineerListResponse", WrapperNamespace="urn:EngineerListWsdl", IsWrapped=true)]
    public class IGetDataActiongetDefaultEngineerListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EngineerListWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public IGetDataActiongetDefaultEngineerListResponse() {
        }
        
        public IGetDataActiongetDefaultEngineerListResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EngineerListWsdlPortTypeClient : System.ServiceModel.ClientBase<EngineerListWsdlPortType>, EngineerListWsdlPortType {

        private System.ServiceModel.ClientBase<EngineerListWsdlPortType>.BeginOperationDelegate onBeginIGetDataActiongetDefaultEngineerListDelegate;

        private System.ServiceModel.ClientBase<EngineerListWsdlPortType>.EndOperationDelegate onEndIGetDataActiongetDefaultEngineerListDelegate;

        private System.Threading.SendOrPostCallback onIGetDataActiongetDefaultEngineerListCompletedDelegate;

        public event System.EventHandler<IGetDataActiongetDefaultEngineerListCompletedEventArgs> IGetDataActiongetDefaultEngineerListCompleted;

        public EngineerListWsdlPortTypeClient() {
        }
        
        public EngineerListWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EngineerListWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EngineerListWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EngineerListWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetDefaultEngineerListResponse EngineerListWsdlPortType.IGetDataActiongetDefaultEngineerList(IGetDataActiongetDefaultEngineerListRequest request) {
            return base.Channel.IGetDataActiongetDefaultEngineerList(request);
        }
        
        public string IGetDataActiongetDefaultEngineerList(string msp_code) {
            IGetDataActiongetDefaultEngineerListRequest inValue = new IGetDataActiongetDefaultEngineerListRequest();
            inValue.msp_code = msp_code;
            IGetDataActiongetDefaultEngineerListResponse retVal = ((EngineerListWsdlPortType)(this)).IGetDataActiongetDefaultEngineerList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult EngineerListWsdlPortType.BeginIGetDataActiongetDefaultEngineerList(IGetDataActiongetDefaultEngineerListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActiongetDefaultEngineerList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActiongetDefaultEngineerList(string msp_code, System.AsyncCallback callback, object asyncState) {
            IGetDataActiongetDefaultEngineerListRequest inValue = new IGetDataActiongetDefaultEngineerListRequest();
            inValue.msp_code = msp_code;
            return ((EngineerListWsdlPortType)(this)).BeginIGetDataActiongetDefaultEngineerList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetDefaultEngineerListResponse EngineerListWsdlPortType.EndIGetDataActiongetDefaultEngineerList(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActiongetDefaultEngineerList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActiongetDefaultEngineerList(System.IAsyncResult result) {
            IGetDataActiongetDefaultEngineerListResponse retVal = ((EngineerListWsdlPortType)(this)).EndIGetDataActiongetDefaultEngineerList(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActiongetDefaultEngineerList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string msp_code = ((string)(inValues[0]));
            return this.BeginIGetDataActiongetDefaultEngineerList(msp_code, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActiongetDefaultEngineerList(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActiongetDefaultEngineerList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActiongetDefaultEngineerListCompleted(object state) {
            if ((this.IGetDataActiongetDefaultEngineerListCompleted != null)) {
                System.ServiceModel.ClientBase<EngineerListWsdlPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EngineerListWsdlPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActiongetDefaultEngineerListCompleted(this, new IGetDataActiongetDefaultEngineerListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActiongetDefaultEngineerListAsync(string msp_code) {
            this.IGetDataActiongetDefaultEngineerListAsync(msp_code, null);
        }
        
        public void IGetDataActiongetDefaultEngineerListAsync(string msp_code, object userState) {
            if ((this.onBeginIGetDataActiongetDefaultEngineerListDelegate == null)) {
                this.onBeginIGetDataActiongetDefaultEngineerListDelegate = new System.ServiceModel.ClientBase<EngineerListWsdlPortType>.BeginOperationDelegate(this.OnBeginIGetDataActiongetDefaultEngineerList);
            }
            if ((this.onEndIGetDataActiongetDefaultEngineerListDelegate == null)) {
                this.onEndIGetDataActiongetDefaultEngineerListDelegate = new System.ServiceModel.ClientBase<EngineerListWsdlPortType>.EndOperationDelegate(this.OnEndIGetDataActiongetDefaultEngineerList);
            }
            if ((this.onIGetDataActiongetDefaultEngineerListCompletedDelegate == null)) {
                this.onIGetDataActiongetDefaultEngineerListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActiongetDefaultEngineerListCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActiongetDefaultEngineerListDelegate, new object[] {
                        msp_code}, this.onEndIGetDataActiongetDefaultEngineerListDelegate, this.onIGetDataActiongetDefaultEngineerListCompletedDelegate, userState);
        }
    }
}

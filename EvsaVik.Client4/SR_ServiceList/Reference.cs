namespace EvsaVik.Client4.SR_ServiceList {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getServiceList", WrapperNamespace="urn:ServiceListWsdl", 
        IsWrapped=true)]
    public class IGetDataActiongetServiceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceListWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msp_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceListWsdl", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cat_id;
        
        public IGetDataActiongetServiceListRequest() {
        }
        
        public IGetDataActiongetServiceListRequest(string msp_code, int cat_id) {
            this.msp_code = msp_code;
            this.cat_id = cat_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceListWsdlPortTypeClient : System.ServiceModel.ClientBase<EvsaVik.Client4.SR_ServiceList.ServiceListWsdlPortType>, EvsaVik.Client4.SR_ServiceList.ServiceListWsdlPortType {
        
        private BeginOperationDelegate onBeginIGetDataActiongetServiceListDelegate;
        
        private EndOperationDelegate onEndIGetDataActiongetServiceListDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActiongetServiceListCompletedDelegate;
        
        public event System.EventHandler<IGetDataActiongetServiceListCompletedEventArgs> IGetDataActiongetServiceListCompleted;
        
        public ServiceListWsdlPortTypeClient() {
        }
        
        public ServiceListWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceListWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceListWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceListWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListResponse EvsaVik.Client4.SR_ServiceList.ServiceListWsdlPortType.IGetDataActiongetServiceList(EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListRequest request) {
            return base.Channel.IGetDataActiongetServiceList(request);
        }
        
        public string IGetDataActiongetServiceList(string msp_code, int cat_id) {
            EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListRequest inValue = new EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListRequest();
            inValue.msp_code = msp_code;
            inValue.cat_id = cat_id;
            EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListResponse retVal = ((EvsaVik.Client4.SR_ServiceList.ServiceListWsdlPortType)(this)).IGetDataActiongetServiceList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult EvsaVik.Client4.SR_ServiceList.ServiceListWsdlPortType.BeginIGetDataActiongetServiceList(EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActiongetServiceList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActiongetServiceList(string msp_code, int cat_id, System.AsyncCallback callback, object asyncState) {
            EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListRequest inValue = new EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListRequest();
            inValue.msp_code = msp_code;
            inValue.cat_id = cat_id;
            return ((EvsaVik.Client4.SR_ServiceList.ServiceListWsdlPortType)(this)).BeginIGetDataActiongetServiceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListResponse EvsaVik.Client4.SR_ServiceList.ServiceListWsdlPortType.EndIGetDataActiongetServiceList(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActiongetServiceList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActiongetServiceList(System.IAsyncResult result) {
            EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListResponse retVal = ((EvsaVik.Client4.SR_ServiceList.ServiceListWsdlPortType)(this)).EndIGetDataActiongetServiceList(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActiongetServiceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string msp_code = ((string)(inValues[0]));
            int cat_id = ((int)(inValues[1]));
            return this.BeginIGetDataActiongetServiceList(msp_code, cat_id, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActiongetServiceList(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActiongetServiceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActiongetServiceListCompleted(object state) {
            if ((this.IGetDataActiongetServiceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActiongetServiceListCompleted(this, new IGetDataActiongetServiceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActiongetServiceListAsync(string msp_code, int cat_id) {
            this.IGetDataActiongetServiceListAsync(msp_code, cat_id, null);
        }
        
        public void IGetDataActiongetServiceListAsync(string msp_code, int cat_id, object userState) {
            if ((this.onBeginIGetDataActiongetServiceListDelegate == null)) {
                this.onBeginIGetDataActiongetServiceListDelegate = new BeginOperationDelegate(this.OnBeginIGetDataActiongetServiceList);
            }
            if ((this.onEndIGetDataActiongetServiceListDelegate == null)) {
                this.onEndIGetDataActiongetServiceListDelegate = new EndOperationDelegate(this.OnEndIGetDataActiongetServiceList);
            }
            if ((this.onIGetDataActiongetServiceListCompletedDelegate == null)) {
                this.onIGetDataActiongetServiceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActiongetServiceListCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActiongetServiceListDelegate, new object[] {
                        msp_code,
                        cat_id}, this.onEndIGetDataActiongetServiceListDelegate, this.onIGetDataActiongetServiceListCompletedDelegate, userState);
        }
    }
}

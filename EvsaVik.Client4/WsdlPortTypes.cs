namespace EvsaVik.Client4.SR_EngineerList {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:EngineerListWsdl", ConfigurationName="SR_EngineerList.EngineerListWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface EngineerListWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:EngineerListWsdl#getDefaultEngineerList", ReplyAction="*")]
        EvsaVik.Client4.SR_EngineerList.IGetDataActiongetDefaultEngineerListResponse IGetDataActiongetDefaultEngineerList(EvsaVik.Client4.SR_EngineerList.IGetDataActiongetDefaultEngineerListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:EngineerListWsdl#getDefaultEngineerList", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActiongetDefaultEngineerList(EvsaVik.Client4.SR_EngineerList.IGetDataActiongetDefaultEngineerListRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_EngineerList.IGetDataActiongetDefaultEngineerListResponse EndIGetDataActiongetDefaultEngineerList(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_MyService {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MyServiceWsdl", ConfigurationName="SR_MyService.MyServiceWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MyServiceWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:MyServiceWsdl#getMyService", ReplyAction="*")]
        EvsaVik.Client4.SR_MyService.IGetDataActiongetMyServiceResponse IGetDataActiongetMyService(EvsaVik.Client4.SR_MyService.IGetDataActiongetMyServiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MyServiceWsdl#getMyService", ReplyAction="*")]
        System.Threading.Tasks.Task<EvsaVik.Client4.SR_MyService.IGetDataActiongetMyServiceResponse> IGetDataActiongetMyServiceAsync(EvsaVik.Client4.SR_MyService.IGetDataActiongetMyServiceRequest request);
    }
}

namespace EvsaVik.Client4.SR_MyTicket {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MyTicketWsdl", ConfigurationName="SR_MyTicket.MyTicketWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MyTicketWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:MyTicketWsdl#getMyTicket", ReplyAction="*")]
        EvsaVik.Client4.SR_MyTicket.IGetDataActiongetMyTicketResponse IGetDataActiongetMyTicket(EvsaVik.Client4.SR_MyTicket.IGetDataActiongetMyTicketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MyTicketWsdl#getMyTicket", ReplyAction="*")]
        System.Threading.Tasks.Task<EvsaVik.Client4.SR_MyTicket.IGetDataActiongetMyTicketResponse> IGetDataActiongetMyTicketAsync(EvsaVik.Client4.SR_MyTicket.IGetDataActiongetMyTicketRequest request);
    }
}

namespace EvsaVik.Client4.SR_ServiceCat {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ServiceCatWsdl", ConfigurationName="SR_ServiceCat.ServiceCatWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ServiceCatWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceCatWsdl#getServiceCatList", ReplyAction="*")]
        EvsaVik.Client4.SR_ServiceCat.IGetDataActiongetServiceCatListResponse IGetDataActiongetServiceCatList(EvsaVik.Client4.SR_ServiceCat.IGetDataActiongetServiceCatListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceCatWsdl#getServiceCatList", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActiongetServiceCatList(EvsaVik.Client4.SR_ServiceCat.IGetDataActiongetServiceCatListRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_ServiceCat.IGetDataActiongetServiceCatListResponse EndIGetDataActiongetServiceCatList(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_ServiceInfo {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ServiceInfoWsdl", ConfigurationName="SR_ServiceInfo.ServiceInfoWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ServiceInfoWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceInfoWsdl#getSingleServiceInfo", ReplyAction="*")]
        EvsaVik.Client4.SR_ServiceInfo.IGetDataActiongetSingleServiceInfoResponse IGetDataActiongetSingleServiceInfo(EvsaVik.Client4.SR_ServiceInfo.IGetDataActiongetSingleServiceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceInfoWsdl#getSingleServiceInfo", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActiongetSingleServiceInfo(EvsaVik.Client4.SR_ServiceInfo.IGetDataActiongetSingleServiceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_ServiceInfo.IGetDataActiongetSingleServiceInfoResponse EndIGetDataActiongetSingleServiceInfo(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_ServiceList {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ServiceListWsdl", ConfigurationName="SR_ServiceList.ServiceListWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ServiceListWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceListWsdl#getServiceList", ReplyAction="*")]
        EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListResponse IGetDataActiongetServiceList(EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceListWsdl#getServiceList", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActiongetServiceList(EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_ServiceList.IGetDataActiongetServiceListResponse EndIGetDataActiongetServiceList(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_ServiceListFirst {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:getFirstCatServiceListWsdl", ConfigurationName="SR_ServiceListFirst.getFirstCatServiceListWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface getFirstCatServiceListWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFirstCatServiceListWsdl#getFirstCatServiceList", ReplyAction="*")]
        EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListResponse IGetDataActiongetFirstCatServiceList(EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:getFirstCatServiceListWsdl#getFirstCatServiceList", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActiongetFirstCatServiceList(EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListResponse EndIGetDataActiongetFirstCatServiceList(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_ServiceListHot {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ServiceListWsdl", ConfigurationName="SR_ServiceListHot.ServiceListWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ServiceListWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceListWsdl#getServiceHotList", ReplyAction="*")]
        EvsaVik.Client4.SR_ServiceListHot.IGetDataActiongetServiceListResponse IGetDataActiongetServiceList(EvsaVik.Client4.SR_ServiceListHot.IGetDataActiongetServiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceListWsdl#getServiceHotList", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActiongetServiceList(EvsaVik.Client4.SR_ServiceListHot.IGetDataActiongetServiceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_ServiceListHot.IGetDataActiongetServiceListResponse EndIGetDataActiongetServiceList(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_UserInfo {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:GetUserInfoWsdl", ConfigurationName="SR_UserInfo.GetUserInfoWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface GetUserInfoWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:GetUserInfoWsdl#getUser", ReplyAction="*")]
        EvsaVik.Client4.SR_UserInfo.IGetDataActiongetUserResponse IGetDataActiongetUser(EvsaVik.Client4.SR_UserInfo.IGetDataActiongetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:GetUserInfoWsdl#getUser", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActiongetUser(EvsaVik.Client4.SR_UserInfo.IGetDataActiongetUserRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_UserInfo.IGetDataActiongetUserResponse EndIGetDataActiongetUser(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_UserLogin {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:UserLoginWsdl", ConfigurationName="SR_UserLogin.UserLoginWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface UserLoginWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:UserLoginWsdl#clientLogin", ReplyAction="*")]
        EvsaVik.Client4.SR_UserLogin.IGetDataActionclientLoginResponse IGetDataActionclientLogin(EvsaVik.Client4.SR_UserLogin.IGetDataActionclientLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:UserLoginWsdl#clientLogin", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActionclientLogin(EvsaVik.Client4.SR_UserLogin.IGetDataActionclientLoginRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_UserLogin.IGetDataActionclientLoginResponse EndIGetDataActionclientLogin(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_UserRegister {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:UserRegisterWsdl", ConfigurationName="SR_UserRegister.UserRegisterWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface UserRegisterWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:UserRegisterWsdl#clientRegister", ReplyAction="*")]
        EvsaVik.Client4.SR_UserRegister.IGetDataActionclientRegisterResponse IGetDataActionclientRegister(EvsaVik.Client4.SR_UserRegister.IGetDataActionclientRegisterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:UserRegisterWsdl#clientRegister", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActionclientRegister(EvsaVik.Client4.SR_UserRegister.IGetDataActionclientRegisterRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_UserRegister.IGetDataActionclientRegisterResponse EndIGetDataActionclientRegister(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_UserRegisterAuto {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:UserRegisterForAutoWsdl", ConfigurationName="SR_UserRegisterAuto.UserRegisterForAutoWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface UserRegisterForAutoWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:UserRegisterForAutoWsdl#clientRegisterForAuto", ReplyAction="*")]
        EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoResponse IGetDataActionclientRegisterForAuto(EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:UserRegisterForAutoWsdl#clientRegisterForAuto", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActionclientRegisterForAuto(EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_UserRegisterAuto.IGetDataActionclientRegisterForAutoResponse EndIGetDataActionclientRegisterForAuto(System.IAsyncResult result);
    }
}

namespace EvsaVik.Client4.SR_UserUpdate {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:UpdateUserInfoWsdl", ConfigurationName="SR_UserUpdate.UpdateUserInfoWsdlPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface UpdateUserInfoWsdlPortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:UpdateUserInfoWsdl#updateUser", ReplyAction="*")]
        EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserResponse IGetDataActionupdateUser(EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:UpdateUserInfoWsdl#updateUser", ReplyAction="*")]
        System.IAsyncResult BeginIGetDataActionupdateUser(EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserRequest request, System.AsyncCallback callback, object asyncState);
        
        EvsaVik.Client4.SR_UserUpdate.IGetDataActionupdateUserResponse EndIGetDataActionupdateUser(System.IAsyncResult result);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISellavioService")]
public interface ISellavioService
{

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/LogIn", ReplyAction="http://tempuri.org/ISellavioService/LogInResponse")]
    System.IAsyncResult BeginLogIn(string accountName, string password, string appId, System.AsyncCallback callback, object asyncState);
    UserInfo EndLogIn(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetUserInfo", ReplyAction="http://tempuri.org/ISellavioService/GetUserInfoResponse")]
    System.IAsyncResult BeginGetUserInfo(string token, System.AsyncCallback callback, object asyncState);
    UserInfo EndGetUserInfo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/LogOut", ReplyAction="http://tempuri.org/ISellavioService/LogOutResponse")]
    System.IAsyncResult BeginLogOut(string token, System.AsyncCallback callback, object asyncState);
    bool EndLogOut(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetApplinkInfo", ReplyAction="http://tempuri.org/ISellavioService/GetApplinkInfoResponse")]
    System.IAsyncResult BeginGetApplinkInfo(string id, string appId, System.AsyncCallback callback, object asyncState);
    AppLinkInfo EndGetApplinkInfo(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetOpdrachtInfo", ReplyAction="http://tempuri.org/ISellavioService/GetOpdrachtInfoResponse")]
    System.IAsyncResult BeginGetOpdrachtInfo(string[] token, System.AsyncCallback callback, object asyncState);
    OpdrachtInfo[] EndGetOpdrachtInfo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/CheckOutOpdracht", ReplyAction="http://tempuri.org/ISellavioService/CheckOutOpdrachtResponse")]
    System.IAsyncResult BeginCheckOutOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
    OpdrachtExtra EndCheckOutOpdracht(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/CheckInOpdracht", ReplyAction="http://tempuri.org/ISellavioService/CheckInOpdrachtResponse")]
    System.IAsyncResult BeginCheckInOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
    bool EndCheckInOpdracht(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/CheckInOnlyOpdracht", ReplyAction="http://tempuri.org/ISellavioService/CheckInOnlyOpdrachtResponse")]
    System.IAsyncResult BeginCheckInOnlyOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
    bool EndCheckInOnlyOpdracht(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/VerwijderToewijzingOpdracht", ReplyAction="http://tempuri.org/ISellavioService/VerwijderToewijzingOpdrachtResponse")]
    System.IAsyncResult BeginVerwijderToewijzingOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
    bool EndVerwijderToewijzingOpdracht(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/DownloadDoorvoer", ReplyAction="http://tempuri.org/ISellavioService/DownloadDoorvoerResponse")]
    System.IAsyncResult BeginDownloadDoorvoer(int opdrId, string token, System.AsyncCallback callback, object asyncState);
    DoorvoerInfo[] EndDownloadDoorvoer(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/DoorvoerIdsPerOpdracht", ReplyAction="http://tempuri.org/ISellavioService/DoorvoerIdsPerOpdrachtResponse")]
    System.IAsyncResult BeginDoorvoerIdsPerOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
    int[] EndDoorvoerIdsPerOpdracht(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ISellavioService/GetDoorvoerInfo", ReplyAction = "http://tempuri.org/ISellavioService/GetDoorvoerInfoResponse")]
    System.IAsyncResult BeginGetDoorvoerInfo(int doorvoerId, string token, System.AsyncCallback callback, object asyncState);
    DoorvoerInfo EndGetDoorvoerInfo(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/SaveOpdrachtDoorvoer", ReplyAction="http://tempuri.org/ISellavioService/SaveOpdrachtDoorvoerResponse")]
    System.IAsyncResult BeginSaveOpdrachtDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState);
    int EndSaveOpdrachtDoorvoer(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/DeleteOpdrachtDoorvoer", ReplyAction="http://tempuri.org/ISellavioService/DeleteOpdrachtDoorvoerResponse")]
    System.IAsyncResult BeginDeleteOpdrachtDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState);
    bool EndDeleteOpdrachtDoorvoer(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerLijst", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerLijstResponse")]
    System.IAsyncResult BeginGetDoorvoerLijst(System.AsyncCallback callback, object asyncState);
    Doorvoer[] EndGetDoorvoerLijst(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerTypeLijst", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerTypeLijstResponse")]
    System.IAsyncResult BeginGetDoorvoerTypeLijst(System.AsyncCallback callback, object asyncState);
    DoorvoerType[] EndGetDoorvoerTypeLijst(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerV3Lijst", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerV3LijstResponse")]
    System.IAsyncResult BeginGetDoorvoerV3Lijst(System.AsyncCallback callback, object asyncState);
    DoorvoerV3[] EndGetDoorvoerV3Lijst(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerTypeV3Lijst", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerTypeV3LijstResponse")]
    System.IAsyncResult BeginGetDoorvoerTypeV3Lijst(System.AsyncCallback callback, object asyncState);
    DoorvoerTypeV3[] EndGetDoorvoerTypeV3Lijst(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/AddOpdracht", ReplyAction="http://tempuri.org/ISellavioService/AddOpdrachtResponse")]
    System.IAsyncResult BeginAddOpdracht(OpdrachtInfo opdrachtinfo, string token, System.AsyncCallback callback, object asyncState);
    int EndAddOpdracht(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetProductImage", ReplyAction="http://tempuri.org/ISellavioService/GetProductImageResponse")]
    System.IAsyncResult BeginGetProductImage(string code, System.AsyncCallback callback, object asyncState);
    ProductImage EndGetProductImage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetContentV2", ReplyAction="http://tempuri.org/ISellavioService/GetContentV2Response")]
    System.IAsyncResult BeginGetContentV2(System.AsyncCallback callback, object asyncState);
    ContentV2[] EndGetContentV2(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ISellavioService/GetContentV2Merken", ReplyAction = "http://tempuri.org/ISellavioService/GetContentV2MerkenResponse")]
    System.IAsyncResult BeginGetContentV2Merken(string[] tokens, System.AsyncCallback callback, object asyncState);
    ContentV2Merken[] EndGetContentV2Merken(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ISellavioService/SaveContentV2Merken", ReplyAction = "http://tempuri.org/ISellavioService/SaveContentV2MerkenResponse")]
    System.IAsyncResult BeginSaveContentV2Merken(string[] tokens, ContentV2Merken[] merken, System.AsyncCallback callback, object asyncState);
    ContentV2Merken[] EndSaveContentV2Merken(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ISellavioService/SyncDoorvoer", ReplyAction = "http://tempuri.org/ISellavioService/SyncDoorvoerResponse")]
    System.IAsyncResult BeginSyncDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState);
    SyncResult EndSyncDoorvoer(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ISellavioService/DeleteDoorvoer", ReplyAction = "http://tempuri.org/ISellavioService/DeleteDoorvoerResponse")]
    System.IAsyncResult BeginDeleteDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState);
    SyncResult EndDeleteDoorvoer(System.IAsyncResult result);

}

// Stand-in for the service side of the company's SOAP contract ISellavioService: the operations
// that the app's ServiceProxy calls, named as the client's actions (http://tempuri.org/ISellavioService/…)
// and with the parameter names of the client's Begin methods.
using System.ServiceModel;

namespace SellavioService
{
    [ServiceContract(Namespace = "http://tempuri.org/", Name = "ISellavioService")]
    public interface ISellavioSoap
    {
        [OperationContract] UserInfo LogIn(string accountName, string password, string appId);
        [OperationContract] UserInfo GetUserInfo(string token);
        [OperationContract] bool LogOut(string token);
        [OperationContract] AppLinkInfo GetApplinkInfo(string id, string appId);
        [OperationContract] OpdrachtInfo[] GetOpdrachtInfo(string[] token);
        [OperationContract] OpdrachtExtra CheckOutOpdracht(int opdrId, string token);
        [OperationContract] bool CheckInOnlyOpdracht(int opdrId, string token);
        [OperationContract] int[] DoorvoerIdsPerOpdracht(int opdrId, string token);
        [OperationContract] DoorvoerInfo GetDoorvoerInfo(int doorvoerId, string token);
        [OperationContract] SyncResult SyncDoorvoer(DoorvoerInfo doorvoerinfo, string token);
        [OperationContract] SyncResult DeleteDoorvoer(DoorvoerInfo doorvoerinfo, string token);
        [OperationContract] int AddOpdracht(OpdrachtInfo opdrachtinfo, string token);
        [OperationContract] ProductImage GetProductImage(string code);
        [OperationContract] DoorvoerV3[] GetDoorvoerV3Lijst();
        [OperationContract] DoorvoerTypeV3[] GetDoorvoerTypeV3Lijst();
        [OperationContract] ContentV2[] GetContentV2();
        [OperationContract] ContentV2Merken[] GetContentV2Merken(string[] tokens);
    }
}
